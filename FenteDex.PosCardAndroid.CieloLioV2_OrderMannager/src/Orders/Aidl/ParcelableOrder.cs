/*
 * Managed peer for a Java parcelable order that can only wrap an existing Java reference, exposing
 * nothing beyond the class identity its base type needs.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.aidl']/class[@name='ParcelableOrder']"
	[global::Android.Runtime.Register ("cielo/orders/aidl/ParcelableOrder", DoNotGenerateAcw=true)]
	public sealed class ParcelableOrder : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns that cached reference
				// on later calls.
				return JNIEnv.FindClass ("cielo/orders/aidl/ParcelableOrder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableOrder); }
		}

		internal ParcelableOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
