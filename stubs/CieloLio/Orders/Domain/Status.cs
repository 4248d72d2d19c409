// Java side of the enum cielo.orders.domain.Status (stand-in): where an order stands. DRAFT until placed
// (ENTERED, or RE_ENTERED after reenter), then PAID, APPROVED or REJECTED, and at the end CLOSED or CANCELED.
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/Status")]
	public sealed class Status : JavaEnum
	{
		public static readonly Status DRAFT = new Status ();
		public static readonly Status ENTERED = new Status ();
		public static readonly Status RE_ENTERED = new Status ();
		public static readonly Status PAID = new Status ();
		public static readonly Status APPROVED = new Status ();
		public static readonly Status REJECTED = new Status ();
		public static readonly Status CANCELED = new Status ();
		public static readonly Status CLOSED = new Status ();
	}
}
