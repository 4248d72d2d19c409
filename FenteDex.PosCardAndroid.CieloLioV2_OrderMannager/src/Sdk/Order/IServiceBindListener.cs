/*
 * Mirrors Java's cielo/sdk/order/ServiceBindListener, the listener that IBaseOrderManager.Bind
 * accepts. It has bound, bound-error and unbound callbacks, which Java reaches through the
 * handlers named on IServiceBindListenerInvoker.
 */
namespace Cielo.Sdk.Order {

	/// <java-name>
	/// cielo/sdk/order/ServiceBindListener
	/// </java-name>
	[global::Android.Runtime.Register ("cielo/sdk/order/ServiceBindListener", "", "Cielo.Sdk.Order.IServiceBindListenerInvoker")]
	public interface IServiceBindListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onServiceBound", "()V", "GetOnServiceBoundHandler:Cielo.Sdk.Order.IServiceBindListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnServiceBound ();

		/// <summary>
		/// The error is passed as a Java.Lang.Throwable, so it is inspected as a Java object, not
		/// caught as a .NET exception.
		/// </summary>
		[global::Android.Runtime.Register ("onServiceBoundError", "(Ljava/lang/Throwable;)V", "GetOnServiceBoundError_Ljava_lang_Throwable_Handler:Cielo.Sdk.Order.IServiceBindListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnServiceBoundError (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("onServiceUnbound", "()V", "GetOnServiceUnboundHandler:Cielo.Sdk.Order.IServiceBindListenerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void OnServiceUnbound ();

	}
}
