/*
 * Checks what the app reads from the binding with no order in flight: the terminal's model,
 * battery and settings, the listing and lookup of the enum constants, and copying credentials.
 * Each test builds its own Activity and managers, so nothing is shared between them.
 */
using System.Linq;
using Android.App;
using Cielo.Orders.Domain;
using Cielo.Sdk.Info;
using Cielo.Sdk.Order;
using Cielo.Sdk.Order.Payment;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Cielo
{
    // Device info, the enums and the credentials through the binding, as the app reads them.
    public class InfoManagerTests
    {
        [Fact]
        public void TerminalReportsItsModelBatteryAndSettings()
        {
            var activity = new Activity();
            var info = new InfoManager();

            Assert.Equal("LIO_V2", info.DeviceModel.ToString());
            // The level is asserted as a fraction between 0 and 1, not as a percentage.
            Assert.InRange(info.GetBatteryLevel(activity), 0f, 1f);
            Assert.StartsWith("LIO_V2, battery ", info.GetSettings(activity).ToString());
        }

        [Fact]
        public void EnumsListNameAndCodeTheirConstants()
        {
            Assert.Equal(new[] { "LIO_V1", "LIO_V2", "LIO_X" }, DeviceModel.Values().Select(model => model.ToString()));
            // ValueOf takes the constant's upper-case name and returns the same Java object as the
            // static field, so the two handles match.
            Assert.Equal(DeviceModel.LioX.Handle, DeviceModel.ValueOf("LIO_X").Handle);
            // Identifier() gives a lower-case form, while ValueOf still takes the upper-case
            // constant name.
            Assert.Equal(new[] { "authorization", "payment" }, OrderType.Values().Select(type => type.Identifier()));
            Assert.Equal(OrderType.Payment.Handle, OrderType.ValueOf("PAYMENT").Handle);
            Assert.Equal(PaymentCodeType.Values().Length, PaymentCodeType.Values().Select(code => code.Code).Distinct().Count());
        }

        [Fact]
        public void CredentialsCopyWithNewValues()
        {
            var manager = new OrderManager(new Credentials("client", "token"), new Activity());

            var copy = manager.Credentials.Copy("other client", "new token");

            // Copy leaves the manager's own credentials as they were.
            Assert.Equal(("client", "token"), (manager.Credentials.ClientID, manager.Credentials.AccessToken));
            Assert.Equal(("other client", "new token"), (copy.ClientID, copy.AccessToken));
        }
    }
}
