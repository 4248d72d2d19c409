/*
 * Drives the binding across the Java boundary in both directions: Java-side callbacks reach the
 * test's listener, enum and boxed values come back out of a Java map, Java class names resolve to
 * their registered managed stubs, and dictionaries and lists pass into printer calls, with a list
 * coming back out. The collection is shared with PrinterManagerTests, so tests that redirect
 * CIELO_PRINTER_OUT never run at the same time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;
using Cielo.Orders.Domain;
using Cielo.Orders.Domain.Product;
using Cielo.Printer.Service;
using Cielo.Sdk.Order;
using Cielo.Sdk.Order.Payment;
using Cielo.Sdk.Printer;
using Java.Interop;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Cielo
{
    // The binding's calls through the stand-in Java VM, as the app makes them.
    [Collection("printer")]
    public class JavaVmTests
    {
        /// <summary>
        /// Records every callback, bind or print, as a short string in call order, so a test can
        /// compare the whole sequence at once.
        /// </summary>
        sealed class Listener : Java.Lang.Object, IServiceBindListener, IPrinterListener
        {
            public readonly List<string> Calls = new List<string>();
            public void OnServiceBound() => Calls.Add("bound");
            public void OnServiceBoundError(Java.Lang.Throwable p0) => Calls.Add("bind error: " + p0.Message);
            public void OnServiceUnbound() => Calls.Add("unbound");
            public void OnPrintSuccess() => Calls.Add("printed");
            public void OnError(Java.Lang.Throwable p0) => Calls.Add("print error: " + p0.Message);
            public void OnWithoutPaper() => Calls.Add("no paper");
        }

        [Fact]
        public void JavaSideReachesTheAppsListenerThroughItsInvoker()
        {
            var activity = new Activity();
            var listener = new Listener();
            var manager = new OrderManager(new Credentials("client", "token"), activity);

            manager.Bind(activity, listener);
            manager.Unbind();
            // An empty access token makes Bind report an error through the same listener instead
            // of throwing, which gives the third recorded call.
            new OrderManager(new Credentials("client", ""), activity).Bind(activity, listener);

            Assert.Equal(new[] { "bound", "unbound", "bind error: The credentials need a client id and an access token." }, listener.Calls);
            Assert.Same(activity, manager.Context);
        }

        [Fact]
        public void PaymentCodeComesBackAsPaymentCodeType()
        {
            PaymentCodeType credit = PaymentCodeType.ValueOf("CREDITO_AVISTA");
            var options = new Dictionary<string, Java.Lang.Object> { ["code"] = credit, ["installments"] = new Java.Lang.Integer(3) };

            // Round-trips the dictionary: ToLocalJniHandle builds a Java map, and FromJniHandle
            // with TransferLocalRef takes over that local reference, so the wrapper releases it.
            var back = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(options), JniHandleOwnership.TransferLocalRef);

            // The value comes back as the typed PaymentCodeType wrapper rather than a bare
            // Java.Lang.Object, and with the same handle as the enum constant.
            Assert.Equal("CREDITO_AVISTA", Assert.IsType<PaymentCodeType>(back["code"]).ToString());
            Assert.Equal(PaymentCodeType.CreditoAvista.Handle, back["code"].Handle);
            Assert.Equal(3, Assert.IsType<Java.Lang.Integer>(back["installments"]).IntValue());
            // An unknown name throws a Java Throwable whose message names it.
            var unknown = Assert.Throws<Java.Lang.Throwable>(() => PaymentCodeType.ValueOf("CHEQUE"));
            Assert.Contains("CHEQUE", unknown.Message);
        }

        /// <summary>
        /// Each empty class carries only a Java class name, so Wrap can show which managed stub
        /// type that name is registered to.
        /// </summary>
        [JavaClass("cielo/printer/service/IPrinterCommunicationService$Stub")] sealed class PrinterService { }
        [JavaClass("cielo/printer/service/IPrinterCommunicationServiceCallback$Stub")] sealed class PrinterServiceCallback { }
        [JavaClass("cielo/printer/service/IPrinterOperationCallback$Stub")] sealed class PrinterOperationCallback { }

        /// <summary>
        /// DoNotTransfer leaves the reference with its owner; the type of the returned wrapper
        /// shows which managed class the Java class maps to.
        /// </summary>
        static Java.Lang.Object Wrap(object javaSide) => Java.Lang.Object.GetObject<Java.Lang.Object>(JavaVM.Handle(javaSide), JniHandleOwnership.DoNotTransfer);

        [Fact]
        public void PrinterServiceNamesResolveThroughTheirRegistration()
        {
            Assert.IsType<PrinterCommunicationServiceStub>(Wrap(new PrinterService()));
            Assert.IsType<PrinterCommunicationServiceCallbackStub>(Wrap(new PrinterServiceCallback()));
            Assert.IsType<PrinterOperationCallbackStub>(Wrap(new PrinterOperationCallback()));
        }

        [Fact]
        public void MapsAndListsCrossCallsBothWays()
        {
            string output = Path.GetTempFileName(), before = Environment.GetEnvironmentVariable("CIELO_PRINTER_OUT");
            Environment.SetEnvironmentVariable("CIELO_PRINTER_OUT", output);
            var activity = new Activity();
            var listener = new Listener();
            var printer = new PrinterManager(activity);
            var style = new Dictionary<string, Java.Lang.Integer> { ["align"] = new Java.Lang.Integer(1) };

            // A style map prints as a brace suffix such as {align=1} after the text.
            printer.PrintText("TOTAL 10,00", style, listener);
            // Columns are joined with " | ", and each column has its own style map; the empty map
            // on the second column adds no suffix, giving "GASOLINA {align=1} | 10,00".
            printer.PrintMultipleColumnText(new[] { "GASOLINA", "10,00" }, new List<IDictionary<string, Java.Lang.Integer>> { style, new Dictionary<string, Java.Lang.Integer>() }, listener);
            // Empty text writes no line and reports "Nothing to print." instead of success.
            printer.PrintText("", style, listener);
            Environment.SetEnvironmentVariable("CIELO_PRINTER_OUT", before);
            // The list crosses back from Java with one entry per payment code type.
            IList<PrimaryProduct> kinds = new OrderManager(new Credentials("client", "token"), activity).RetrievePaymentType(activity);

            Assert.Equal(new[] { "TOTAL 10,00 {align=1}", "GASOLINA {align=1} | 10,00" }, File.ReadAllLines(output));
            Assert.Equal(new[] { "printed", "printed", "print error: Nothing to print." }, listener.Calls);
            Assert.Equal(PaymentCodeType.Values().Length, kinds.Count);
            Assert.Contains("DEBITO_AVISTA", kinds.Select(kind => kind.ToString()));
        }
    }
}
