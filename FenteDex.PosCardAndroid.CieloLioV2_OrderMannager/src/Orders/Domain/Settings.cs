/*
 * Binds the Java class Settings as an opaque wrapper with no members of its own; instances come
 * from Java, such as the result of InfoManager.GetSettings.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Domain {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Settings']"
	[global::Android.Runtime.Register ("cielo/orders/domain/Settings", DoNotGenerateAcw=true)]
	public sealed class Settings : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills java_class_handle on first use, and later reads of class_ref reuse that
		/// handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/Settings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Settings); }
		}

		internal Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
