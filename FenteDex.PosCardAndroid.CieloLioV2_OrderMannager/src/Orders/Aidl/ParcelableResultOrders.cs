/*
 * Managed peer for a Java result-orders parcelable, built only around an existing reference passed
 * to the internal constructor, with no methods of its own.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.aidl']/class[@name='ParcelableResultOrders']"
	[global::Android.Runtime.Register ("cielo/orders/aidl/ParcelableResultOrders", DoNotGenerateAcw=true)]
	public sealed class ParcelableResultOrders : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/aidl/ParcelableResultOrders", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableResultOrders); }
		}

		internal ParcelableResultOrders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
