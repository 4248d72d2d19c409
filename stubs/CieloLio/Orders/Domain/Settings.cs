// Java side of cielo.orders.domain.Settings (stand-in): the terminal's settings as its info service reports them.
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/Settings")]
	public sealed class Settings
	{
		readonly DeviceModel model;
		readonly float batteryLevel;

		internal Settings (DeviceModel model, float batteryLevel)
		{
			this.model = model;
			this.batteryLevel = batteryLevel;
		}

		public override string ToString () => $"{model}, battery {(int) System.Math.Round (batteryLevel * 100)}%";
	}
}
