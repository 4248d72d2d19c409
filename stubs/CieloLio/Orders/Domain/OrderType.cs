// Java side of the enum cielo.orders.domain.OrderType (stand-in): a payment order or an authorization.
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/OrderType")]
	public sealed class OrderType : JavaEnum
	{
		public static readonly OrderType AUTHORIZATION = new OrderType ();
		public static readonly OrderType PAYMENT = new OrderType ();

		/// <summary>The type's identifier: its name in lower case.</summary>
		public string Identifier () => Name ().ToLowerInvariant ();
	}
}
