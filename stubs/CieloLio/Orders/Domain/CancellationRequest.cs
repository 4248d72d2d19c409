// Java side of cielo.orders.domain.CancellationRequest (stand-in): a cancellation's fields in one object, the
// payment named by its authorization and Cielo codes; the order manager's cancelOrder takes it as the others.
using System.Collections;
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/CancellationRequest")]
	public sealed class CancellationRequest
	{
		public CancellationRequest (string orderId, string authCode, string cieloCode, long amount, string ec, IDictionary options)
		{
			OrderId = orderId;
			AuthCode = authCode;
			CieloCode = cieloCode;
			Amount = amount;
			Ec = ec;
			Options = options;
		}

		public string OrderId { get; }
		public string AuthCode { get; }
		public string CieloCode { get; }
		public long Amount { get; }
		public string Ec { get; }
		public IDictionary Options { get; }
	}
}
