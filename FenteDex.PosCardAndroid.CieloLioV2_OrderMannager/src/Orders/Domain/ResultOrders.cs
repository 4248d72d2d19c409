/*
 * Exposes a Java results object to C# through JNI, where each property looks up its Java getter
 * once, caches the method ID in a static field and then calls it on the wrapped handle. Instances
 * come either from an existing Java reference passed to the internal constructor, or from the
 * public constructor, which builds a new Java object from a parcelable result. The class reference
 * is also resolved lazily and shared by every member.
 */
using System;
using Java.Lang;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Cielo.Orders.Aidl;

namespace Cielo.Orders.Domain {

	[global::Android.Runtime.Register ("cielo/orders/domain/ResultOrders", DoNotGenerateAcw=true)]
	public sealed class ResultOrders : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this through ref on first use, so later reads of class_ref skip the
		/// class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/ResultOrders", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResultOrders); }
		}

		internal ResultOrders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcielo_orders_aidl_ParcelableResultOrders_;
		[global::Android.Runtime.Register (".ctor", "(Lcielo/orders/aidl/ParcelableResultOrders;)V", "")]
		public unsafe ResultOrders (global::Cielo.Orders.Aidl.ParcelableResultOrders resultOrders) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resultOrders);
			// A subclass must be created through its own Java class, found from GetType, so this
			// class's cached constructor ID is not used for it.
			if (GetType () != typeof (ResultOrders)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcielo/orders/aidl/ParcelableResultOrders;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcielo/orders/aidl/ParcelableResultOrders;)V", __args);
				return;
			}

			// Zero means the constructor ID has not been looked up yet.
			if (id_ctor_Lcielo_orders_aidl_ParcelableResultOrders_ == IntPtr.Zero)
				id_ctor_Lcielo_orders_aidl_ParcelableResultOrders_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcielo/orders/aidl/ParcelableResultOrders;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcielo_orders_aidl_ParcelableResultOrders_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcielo_orders_aidl_ParcelableResultOrders_, __args);
		}

		static IntPtr id_getCurrentPage;
		public int CurrentPage {
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentPage);
			}
		}

		static IntPtr id_getResults;
		public IList<Order> Results {
			[Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler")]
			get {
				if (id_getResults == IntPtr.Zero)
					id_getResults = JNIEnv.GetMethodID (class_ref, "getResults", "()Ljava/util/List;");
				// The local reference is handed to the JavaList with TransferLocalRef, so this
				// getter does not release it, and each read builds a new wrapper over the Java
				// list.
				return JavaList<global::Cielo.Orders.Domain.Order>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getResults), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTotalItems;
		public int TotalItems {
			[Register ("getTotalItems", "()I", "GetGetTotalItemsHandler")]
			get {
				if (id_getTotalItems == IntPtr.Zero)
					id_getTotalItems = JNIEnv.GetMethodID (class_ref, "getTotalItems", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTotalItems);
			}
		}

		static IntPtr id_getTotalPages;
		public int TotalPages {
			[Register ("getTotalPages", "()I", "GetGetTotalPagesHandler")]
			get {
				if (id_getTotalPages == IntPtr.Zero)
					id_getTotalPages = JNIEnv.GetMethodID (class_ref, "getTotalPages", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTotalPages);
			}
		}

	}
}
