/*
 * Binds the nested Java class BaseOrderManager$DefaultImpls as an opaque .NET wrapper with no
 * members of its own; the Java class is resolved once through FindClass and cached.
 */
using System;
using Android.Runtime;

namespace Cielo.Sdk.Order {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.sdk.order']/class[@name='BaseOrderManager.DefaultImpls']"
	// Registered through Java.Interop.__TypeRegistrations, as the binding registers its $-named Java classes.
	public sealed class BaseOrderManagerDefaultImpls : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass needs the binary name, with slashes between packages and a $ before
				// the nested class name.
				return JNIEnv.FindClass ("cielo/sdk/order/BaseOrderManager$DefaultImpls", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseOrderManagerDefaultImpls); }
		}

		internal BaseOrderManagerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
