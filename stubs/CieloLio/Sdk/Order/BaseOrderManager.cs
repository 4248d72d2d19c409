// Java side of the interface cielo.sdk.order.BaseOrderManager (stand-in): what an order manager is; OrderManager
// implements it, so the binding's BaseOrderManager wrapper takes one.
using Java.Interop;

namespace CieloLio.Sdk.Order
{
	[JavaClass ("cielo/sdk/order/BaseOrderManager")]
	public interface BaseOrderManager
	{
	}
}
