/*
 * Wraps the Java enum Status as a Java.Lang.Enum subclass with no constants or methods bound, so
 * its values reach .NET only as references returned from Java.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Domain {

	// Metadata.xml XPath enum reference: path="/api/package[@name='cielo.orders.domain']/enum[@name='Status']"
	[global::Android.Runtime.Register ("cielo/orders/domain/Status", DoNotGenerateAcw=true)]
	public sealed class Status : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/Status", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Status); }
		}

		/// <summary>
		/// Wraps an existing reference; ownership follows transfer.
		/// </summary>
		internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
