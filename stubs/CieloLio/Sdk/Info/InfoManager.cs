// Java side of cielo.sdk.info.InfoManager (stand-in): the terminal's device info. The stand-in terminal is a
// LIO_V2; its battery is this machine's (a fraction of full; full where the machine runs on mains).
using System.IO;
using System.Linq;
using Android.Content;
using CieloLio.Orders.Domain;
using Java.Interop;

namespace CieloLio.Sdk.Info
{
	[JavaClass ("cielo/sdk/info/InfoManager")]
	public sealed class InfoManager
	{
		const string PowerSupplies = "/sys/class/power_supply";

		public DeviceModel DeviceModel => DeviceModel.LIO_V2;

		public float GetBatteryLevel (Context context)
		{
			var levels = Directory.Exists (PowerSupplies)
				? Directory.GetDirectories (PowerSupplies).Where (d => File.Exists (Path.Combine (d, "capacity")) && Read (d, "type") == "Battery").Select (d => float.Parse (Read (d, "capacity")) / 100).ToList ()
				: null;
			return levels?.Count > 0 ? levels.Min () : 1;
		}

		public Settings GetSettings (Context context) => new Settings (DeviceModel, GetBatteryLevel (context));

		static string Read (string directory, string file) => File.ReadAllText (Path.Combine (directory, file)).Trim ();
	}
}
