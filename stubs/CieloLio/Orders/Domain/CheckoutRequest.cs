// Java side of cielo.orders.domain.CheckoutRequest (stand-in): a checkout's fields in one object; the order
// manager's checkoutOrder takes it as the overloads with the same fields.
using System.Collections;
using CieloLio.Sdk.Order.Payment;
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/CheckoutRequest")]
	public sealed class CheckoutRequest
	{
		public CheckoutRequest (string orderId, long amount, PaymentCode paymentCode, int installments, string email, string ec, IDictionary options)
		{
			OrderId = orderId;
			Amount = amount;
			PaymentCode = paymentCode;
			Installments = installments;
			Email = email;
			Ec = ec;
			Options = options;
		}

		public string OrderId { get; }
		public long Amount { get; }
		public PaymentCode PaymentCode { get; }
		public int Installments { get; }
		public string Email { get; }
		public string Ec { get; }
		public IDictionary Options { get; }
	}
}
