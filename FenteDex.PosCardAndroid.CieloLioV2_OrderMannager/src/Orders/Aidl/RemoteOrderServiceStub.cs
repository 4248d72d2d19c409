/*
 * Managed peer for the nested Java class IRemoteOrderService$Stub; like the parcelable wrappers,
 * it only wraps an existing reference and adds no members.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.aidl']/class[@name='IRemoteOrderService.Stub']"
	// Registered through Java.Interop.__TypeRegistrations, as the binding registers its $-named Java classes.
	public sealed class RemoteOrderServiceStub : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The $ in this JNI name marks a nested Java class and must stay as written for
				// FindClass to resolve it.
				return JNIEnv.FindClass ("cielo/orders/aidl/IRemoteOrderService$Stub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteOrderServiceStub); }
		}

		internal RemoteOrderServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
