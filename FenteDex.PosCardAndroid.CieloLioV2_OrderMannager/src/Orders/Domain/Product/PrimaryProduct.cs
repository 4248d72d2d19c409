/*
 * Binds the Java class PrimaryProduct as an opaque .NET wrapper with no members of its own;
 * instances only wrap references Java hands over, such as the list elements RetrievePaymentType
 * returns.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Domain.Product {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain.product']/class[@name='PrimaryProduct']"
	[global::Android.Runtime.Register ("cielo/orders/domain/product/PrimaryProduct", DoNotGenerateAcw=true)]
	public sealed class PrimaryProduct : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/product/PrimaryProduct", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrimaryProduct); }
		}

		/// <summary>
		/// Wraps an existing reference, taking it over or borrowing it as transfer says; no public
		/// constructor exists, so instances come only from Java.
		/// </summary>
		internal PrimaryProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
