/*
 * Managed wrapper for the Java cielo.sdk.order.payment.Payment class, with no members of its own.
 * Its only constructor is internal, so C# code gets instances by wrapping Java references that
 * already exist.
 */
using System;
using Android.Runtime;

namespace Cielo.Sdk.Order.Payment {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.sdk.order.payment']/class[@name='Payment']"
	[global::Android.Runtime.Register ("cielo/sdk/order/payment/Payment", DoNotGenerateAcw=true)]
	public sealed class Payment : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload looks the class up on first access and keeps it in
				// java_class_handle for later reads.
				return JNIEnv.FindClass ("cielo/sdk/order/payment/Payment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Payment); }
		}

		internal Payment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
