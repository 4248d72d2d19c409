/*
 * Mirrors Java's cielo/sdk/order/PrinterListener, with error, success and out-of-paper callbacks.
 * A managed class implementing it can be handed to Java, which calls these methods through the
 * handlers named on IPrinterListenerInvoker.
 */
namespace Cielo.Sdk.Order {

	/// <java-name>
	/// cielo/sdk/order/PrinterListener
	/// </java-name>
	[global::Android.Runtime.Register ("cielo/sdk/order/PrinterListener", "", "Cielo.Sdk.Order.IPrinterListenerInvoker")]
	public interface IPrinterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The failure arrives as a Java.Lang.Throwable, not a .NET exception.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Cielo.Sdk.Order.IPrinterListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnError (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("onPrintSuccess", "()V", "GetOnPrintSuccessHandler:Cielo.Sdk.Order.IPrinterListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnPrintSuccess ();

		[global::Android.Runtime.Register ("onWithoutPaper", "()V", "GetOnWithoutPaperHandler:Cielo.Sdk.Order.IPrinterListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnWithoutPaper ();

	}
}
