// Java side of the enum cielo.orders.domain.DeviceModel (stand-in): the LIO terminal models.
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/DeviceModel")]
	public sealed class DeviceModel : JavaEnum
	{
		public static readonly DeviceModel LIO_V1 = new DeviceModel ();
		public static readonly DeviceModel LIO_V2 = new DeviceModel ();
		public static readonly DeviceModel LIO_X = new DeviceModel ();
	}
}
