/*
 * Binds the Java payment callback interface to C#, letting .NET code follow a payment through its
 * start, its completion with an Order, cancellation and error.
 */
using System;
using Android.Runtime;

namespace Cielo.Sdk.Order.Payment
{
	[Register ("cielo/sdk/order/payment/PaymentListener", "", "Cielo.Sdk.Order.Payment.IPaymentListenerInvoker")]
	public interface IPaymentListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The C# names differ from the Java names onCancel and onError, so the first Register
		/// argument, not the C# name, decides which Java method each member binds to.
		/// </summary>
		[Register ("onCancel", "()V", "GetOnCancelPaymentHandler:Cielo.Sdk.Order.Payment.IPaymentListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnCancelPayment ();

		[Register ("onError", "(Lcielo/sdk/order/payment/PaymentError;)V", "GetOnErrorPayment_Lcielo_sdk_order_payment_PaymentError_Handler:Cielo.Sdk.Order.Payment.IPaymentListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnErrorPayment (PaymentError p0);

		[Register ("onPayment", "(Lcielo/orders/domain/Order;)V", "GetOnPayment_Lcielo_orders_domain_Order_Handler:Cielo.Sdk.Order.Payment.IPaymentListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnPayment (global::Cielo.Orders.Domain.Order p0);

		[Register ("onStart", "()V", "GetOnStartHandler:Cielo.Sdk.Order.Payment.IPaymentListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnStart ();

	}
}
