// Java side of cielo.orders.aidl.ParcelableOrder (stand-in): an order as the order service hands it over, a
// copy taken when it was read; new Order (parcelable) makes an order of it.
using CieloLio.Orders.Domain;
using Java.Interop;

namespace CieloLio.Orders.Aidl
{
	[JavaClass ("cielo/orders/aidl/ParcelableOrder")]
	public sealed class ParcelableOrder
	{
		internal ParcelableOrder (Order order)
		{
			Order = order.Copy ();
		}

		internal Order Order { get; }
	}
}
