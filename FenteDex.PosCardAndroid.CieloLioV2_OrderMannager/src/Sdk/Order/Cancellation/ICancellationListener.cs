/*
 * Binds a Java cancellation callback interface to C#, so a .NET object implementing it can receive
 * the cancel, error and success notifications that Java code raises through JNI.
 */
namespace Cielo.Sdk.Order.Cancellation
{
	/// <summary>
	/// The Java type name is in slash form, and the third argument names the invoker type that
	/// wraps Java-side implementations.
	/// </summary>
	[global::Android.Runtime.Register ("cielo/sdk/order/cancellation/CancellationListener", "", "Cielo.Sdk.Order.Cancellation.ICancellationListenerInvoker")]
	public interface ICancellationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:Cielo.Sdk.Order.Cancellation.ICancellationListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnCancel ();

		/// <summary>
		/// The JNI signature means a single PaymentError argument and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcielo/sdk/order/payment/PaymentError;)V", "GetOnError_Lcielo_sdk_order_payment_PaymentError_Handler:Cielo.Sdk.Order.Cancellation.ICancellationListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnError (global::Cielo.Sdk.Order.Payment.PaymentError p0);

		[global::Android.Runtime.Register ("onSuccess", "(Lcielo/orders/domain/Order;)V", "GetOnSuccess_Lcielo_orders_domain_Order_Handler:Cielo.Sdk.Order.Cancellation.ICancellationListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnSuccess (global::Cielo.Orders.Domain.Order p0);

	}
}
