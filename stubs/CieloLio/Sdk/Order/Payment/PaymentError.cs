// Java side of cielo.sdk.order.payment.PaymentError (stand-in): why the terminal refused a payment or a cancellation.
using Java.Interop;

namespace CieloLio.Sdk.Order.Payment
{
	[JavaClass ("cielo/sdk/order/payment/PaymentError")]
	public sealed class PaymentError
	{
		public PaymentError (string error)
		{
			Description = error;
		}

		public string Description { get; set; }

		public override string ToString () => Description;
	}
}
