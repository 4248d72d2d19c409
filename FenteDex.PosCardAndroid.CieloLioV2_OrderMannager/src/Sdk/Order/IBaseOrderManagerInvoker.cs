/*
 * Lets .NET code call a Java object that implements the BaseOrderManager interface, and also
 * carries static n_ methods that take raw JNI handles and forward them to a managed implementation
 * of the same interface. The constructor checks the handle with Validate, then keeps a global
 * reference to the object's own class, which every method-ID lookup resolves against and Dispose
 * releases. Each outgoing method caches its method ID per instance, turns strings and dictionaries
 * into Java local references, packs all arguments into a stackalloc JValue array in signature
 * order, calls through JNI and deletes the references it made. Each n_ method wraps the handles it
 * receives without taking ownership and returns results as new local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Cielo.Sdk.Order {
	
	
	/// <summary>
	/// Registered under the Java interface name cielo/sdk/order/BaseOrderManager; each instance
	/// wraps a Java object that implements that interface.
	/// </summary>
	[global::Android.Runtime.Register ("cielo/sdk/order/BaseOrderManager", DoNotGenerateAcw=true)]
	internal class IBaseOrderManagerInvoker : global::Java.Lang.Object, global::Cielo.Sdk.Order.IBaseOrderManager {
		
		/// <summary>
		/// Static class reference for the interface itself, resolved when the type is initialized
		/// and used only by Validate; the instance field class_ref holds the object's concrete
		/// class instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cielo/sdk/order/BaseOrderManager");
		
		/// <summary>
		/// Reports the object's concrete class rather than the interface, since class_ref is filled
		/// from GetObjectClass on the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Reports the invoker type itself as the managed type of this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBaseOrderManagerInvoker); }
		}
		
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and released in Dispose; every GetMethodID below resolves against it, which
		/// is why the method-ID fields are per instance while the delegate caches are static.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Hides the inherited GetObject with new so callers get the result typed as
		/// IBaseOrderManager; ownership of handle follows transfer.
		/// </summary>
		public static new global::Cielo.Sdk.Order.IBaseOrderManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (handle, transfer);
		}
		
		/// <summary>
		/// Static so it can run inside the base-constructor call, before the wrapper exists; it
		/// returns the handle unchanged when the object implements the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a BaseOrderManager throws InvalidCastException naming
			// its actual Java class, so no invoker is ever built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cielo.sdk.order.BaseOrderManager"));
			return handle;
		}
		
		/// <summary>
		/// Frees the class global reference before base disposal; zeroing the field means a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate runs first, then the base takes the handle as transfer says, and only after
		/// that is the class reference built from Handle.
		/// </summary>
		public IBaseOrderManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed straight after.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Cached delegate for n_Bind; it stays null until the handler getter first runs and is
		/// then shared by every instance, since the field is static.
		/// </summary>
		static Delegate cb_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once through JNINativeWrapper.CreateDelegate; the four IntPtr types
		/// of the Action are the JNIEnv pointer, the Java this, the Context and the
		/// ServiceBindListener, in that order.
		/// </summary>
		static Delegate GetBind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_Handler ()
		{
			if (cb_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ == null)
				cb_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_);
			return cb_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_;
		}
		
		/// <summary>
		/// Entry point for a call coming from Java: the handles belong to the caller, so each is
		/// wrapped with DoNotTransfer and none is deleted here; the managed object found for
		/// native__this then receives Bind.
		/// </summary>
		static void n_Bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.IServiceBindListener p1 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IServiceBindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Bind (p0, p1);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Zero until the first Bind on this instance; it is resolved against this instance's
		/// class_ref, the concrete class of the wrapped object.
		/// </summary>
		IntPtr id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_;
		public unsafe void Bind (global::Android.Content.Context p0, global::Cielo.Sdk.Order.IServiceBindListener p1)
		{
			if (id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ == IntPtr.Zero)
				id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/content/Context;Lcielo/sdk/order/ServiceBindListener;)V");
			// Two slots in signature order, Context then listener; both are already Java objects,
			// so no local reference is created and nothing needs deleting after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_, __args);
		}
		/// <summary>
		/// Delegate cache for the four-argument cancelOrder callback taking a Context, a String, a
		/// Payment and a CancellationListener.
		/// </summary>
		static Delegate cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request; the Action's six IntPtr types are the JNIEnv, the Java this and
		/// the four arguments, all of them references.
		/// </summary>
		static Delegate GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_Handler ()
		{
			if (cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ == null)
				cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_);
			return cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_;
		}
		
		/// <summary>
		/// The Java string in native_p1 is copied into a .NET string with GetString while the
		/// handle stays owned by Java; the Payment and the listener are looked up as managed
		/// wrappers.
		/// </summary>
		static void n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.Payment p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.Payment> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CancelOrder (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Sends cancelOrder with a Context, a .NET string turned into a Java string, a Payment and
		/// a CancellationListener.
		/// </summary>
		public unsafe void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p3)
		{
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// The string is the only argument needing conversion; its local reference must live
			// until CallVoidMethod returns, so it is made before the arguments are packed and
			// deleted only afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
			// Releases the string reference once Java has finished with the call; the object
			// arguments belong to their wrappers and are left alone.
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Delegate cache for the cancelOrder overload that adds a Java long, marked J in the
		/// descriptor, before the listener.
		/// </summary>
		static Delegate cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists long in the sixth position, between the Payment handle and the listener
		/// handle, matching the J in the Java signature.
		/// </summary>
		static Delegate GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_Handler ()
		{
			if (cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ == null)
				cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_);
			return cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_;
		}
		
		/// <summary>
		/// The long arrives as a plain long parameter rather than an IntPtr because JNI passes
		/// primitives by value, so it goes straight through as p3 with no wrapping.
		/// </summary>
		static void n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.Payment p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.Payment> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CancelOrder (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_;
		public unsafe void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, long p3, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p4)
		{
			// The descriptor with J before the listener is what gives this overload its own method
			// ID, separate from the four-argument form.
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLcielo/sdk/order/cancellation/CancellationListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Five slots: the string handle at index 1 and the long p3 at index 3, carried as a
			// Java long.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_, __args);
			// Only native_p1 was created here, so it is the only reference deleted.
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Delegate cache for the six-argument cancelOrder that adds a second string after the
		/// long.
		/// </summary>
		static Delegate cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_;
#pragma warning disable 0169
		static Delegate GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_Handler ()
		{
			if (cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ == null)
				cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_);
			return cb_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_;
		}
		
		/// <summary>
		/// Both string handles, native_p1 and native_p4, are read into .NET strings without taking
		/// ownership; the long p3 passes through unchanged.
		/// </summary>
		static void n_CancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.Payment p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.Payment> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener p5 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CancelOrder (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Forwards cancelOrder with two strings, each of which gets its own local reference from
		/// NewString.
		/// </summary>
		public unsafe void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, long p3, string p4, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p5)
		{
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLjava/lang/String;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// Both strings are converted before the argument array is built, because the array
			// holds their Java handles and not the .NET strings.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Packing example: CancelOrder(ctx, "a", pay, 5, "b", l) fills slots 0 to 5 with ctx,
			// the handle for "a", pay, 5L, the handle for "b" and l.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
			// Both string references are deleted after the call, in the order they were created.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for cancelOrder taking a CancellationRequest and a CancellationListener.
		/// </summary>
		static Delegate cb_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has four IntPtr types: JNIEnv, this and the two object arguments.
		/// </summary>
		static Delegate GetCancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_Handler ()
		{
			if (cb_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ == null)
				cb_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_);
			return cb_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_;
		}
		
		/// <summary>
		/// Both arguments are Java objects, so the callback only wraps them with DoNotTransfer and
		/// forwards; no string or map conversion is involved.
		/// </summary>
		static void n_CancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.CancellationRequest p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.CancellationRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener p1 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CancelOrder (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_;
		public unsafe void CancelOrder (global::Cielo.Orders.Domain.CancellationRequest p0, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p1)
		{
			// The descriptor names cielo/orders/domain/CancellationRequest, a different package
			// from the cielo/sdk/order listener type.
			if (id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Lcielo/orders/domain/CancellationRequest;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// Neither argument needs a local reference, so unlike the string overloads there is no
			// cleanup step after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder taking a CheckoutRequest object and a PaymentListener.
		/// </summary>
		static Delegate cb_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Wraps the CheckoutRequest and the IPaymentListener from borrowed handles and calls the
		/// managed CheckoutOrder with them.
		/// </summary>
		static void n_CheckoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.CheckoutRequest p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.CheckoutRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p1 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (global::Cielo.Orders.Domain.CheckoutRequest p0, global::Cielo.Sdk.Order.Payment.IPaymentListener p1)
		{
			// This ID is distinct from those of the other checkoutOrder overloads because
			// GetMethodID matches on the full descriptor, not only the name.
			if (id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Lcielo/orders/domain/CheckoutRequest;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Two object slots and no conversions, so the call is the whole body.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_, __args);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder taking only a String and a PaymentListener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The Java string is turned into a .NET string before the call, so the managed
		/// implementation never sees the raw handle.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p1 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Sends a single string plus the listener to checkoutOrder.
		/// </summary>
		public unsafe void CheckoutOrder (string p0, global::Cielo.Sdk.Order.Payment.IPaymentListener p1)
		{
			if (id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// The string handle is made first so slot 0 can hold it, and it is deleted once the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, PaymentCode, PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists long fourth, after JNIEnv, this and the string handle, mirroring the J
		/// that follows the String in the Java signature.
		/// </summary>
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// native_p2 is the Java PaymentCode object, wrapped here as the PaymentCodeType binding
		/// type before being forwarded.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3)
		{
			// The descriptor uses cielo/sdk/order/payment/PaymentCode, the Java class behind the
			// PaymentCodeType parameter.
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots: string handle, long, PaymentCode object, listener; only slot 0 holds a
			// reference created here.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for the five-argument checkoutOrder with a trailing String after the
		/// listener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Two Java strings arrive, at positions 0 and 4, and both are copied into .NET strings;
		/// the listener between them is wrapped as an object.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4)
		{
			// The trailing Ljava/lang/String; after the listener is what separates this overload
			// from the four-argument one.
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two local string references are created here and both are deleted after the call.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder with String, long, PaymentCode, int and two more
		/// Strings before the listener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Three strings are copied from borrowed handles, p1 and p3 pass through as long and int,
		/// and the PaymentCode and listener are wrapped; all seven go to the managed overload in
		/// the same order.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p6 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, int p3, string p4, string p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6)
		{
			// Descriptor trace: String, J, PaymentCode, I, String, String, PaymentListener maps to
			// slots 0 to 6, with the int p3 in slot 3.
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// All three string conversions happen before packing, and each handle is held until
			// CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// Each of the three string references created above is released; the long, int and
			// object slots need no cleanup.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for the eight-argument checkoutOrder that adds a HashMap before the
		/// listener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The HashMap handle reaches the managed code as an IDictionary&lt;string,
		/// Java.Lang.Object&gt; through JavaDictionary.FromJniHandle, without taking ownership of
		/// the Java map.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p7 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Same call as the seven-argument overload plus a dictionary that is sent as a
		/// java.util.HashMap.
		/// </summary>
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, int p3, string p4, string p5, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// JavaDictionary.ToLocalJniHandle turns the dictionary into a Java map local
			// reference, which needs deleting after the call just like the strings.
			IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p6);
			// Eight slots; the map handle sits at index 6, right before the listener.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			// Four local references were made here, three strings and the map, and all four are
			// released.
			JNIEnv.DeleteLocalRef (native_p6);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, PaymentCode, HashMap, PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Wraps the string, PaymentCode, map and listener and forwards them with the long in
		/// second place.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4)
		{
			// This overload has no int parameter, so the descriptor goes straight from PaymentCode
			// to HashMap.
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The map reference is built after the string; both are deleted at the end of the
			// method.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the six-argument variant with a trailing string after the listener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Six values are forwarded: string, long, PaymentCode, map, listener and the trailing
		/// string read from native_p5.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.PaymentCodeType p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5)
		{
			// The descriptor ends in PaymentListener;Ljava/lang/String;)V, the trailing string
			// being the only difference from the previous overload.
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// Slots 0, 3 and 5 hold references created in this method, and those are the ones
			// deleted after the call.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for the short checkoutOrder(String, long, PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has five types: JNIEnv, this, the string handle, the long and the listener
		/// handle.
		/// </summary>
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Reads one string and wraps the listener; the long needs no conversion.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p2 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Three-slot call; the long p1 sits in slot 1, between the string handle and the listener.
		/// </summary>
		public unsafe void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.IPaymentListener p2)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_, __args);
			// Releases the only reference created here.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, String, String, PaymentListener); unlike
		/// the PaymentCode overloads, the third argument here is a plain string.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Three borrowed string handles, native_p0, native_p2 and native_p3, become .NET strings
		/// before the managed call.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4)
		{
			// With no PaymentCode parameter, the descriptor reads String, J, String, String,
			// PaymentListener.
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Three string references are created up front and released after the call, in
			// creation order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the same shape with an int added before the listener.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The int p4 arrives by value and is forwarded unchanged along with the three copied
		/// strings and the listener.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p5 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, global::Cielo.Sdk.Order.Payment.IPaymentListener p5)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Six slots: string handles at 0, 2 and 3, the long at 1, the int at 4 and the
			// listener at 5.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the seven-argument variant with another string after the int.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Four strings are copied here, from positions 0, 2, 3 and 5 of the Java argument list.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p6 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Forwards four strings, a long, an int and the listener.
		/// </summary>
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Each of the four strings gets its own local reference, all released after the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for the eight-argument variant with two strings after the int.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists ten types: JNIEnv, this and eight arguments, with long and int as the
		/// only value types.
		/// </summary>
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Five strings are read from borrowed handles; only the long and the int come through as
		/// plain values.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p7 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, string p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7)
		{
			// Descriptor trace: String, J, String, String, I, String, String, PaymentListener
			// gives slots 0 to 7, with the int at index 4.
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// Five string references are deleted, one for each NewString above.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
		}
		/// <summary>
		/// Delegate cache for the nine-argument variant that adds a HashMap before the listener;
		/// its Action lists eleven types, JNIEnv, this and the nine arguments.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The map at native_p7 is exposed as an IDictionary and the five strings are copied; none
		/// of the handles is deleted, as Java owns them.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p7 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p8 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, string p6, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p7, global::Cielo.Sdk.Order.Payment.IPaymentListener p8)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			// The dictionary is converted last, after the five strings, so six local references
			// exist during the call.
			IntPtr native_p7 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p7);
			// Nine slots, the largest argument array in this class; the map handle is at index 7
			// and the listener at 8.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// All six created references are released: five strings, then the map.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p7);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, String, String, int, String, HashMap,
		/// PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Four strings are copied and the map at native_p6 is wrapped as a dictionary before the
		/// managed call.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p7 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7)
		{
			// This descriptor has one string after the int and then the HashMap, which tells it
			// apart from the nine-argument form.
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// Map conversion comes after the four strings, and slot 6 receives its handle.
			IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p6);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// Five local references, four strings and one map, are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, String, String, int, HashMap,
		/// PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Three strings are copied; the map at native_p5 and the listener at native_p6 are wrapped
		/// without taking ownership.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p5 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p6 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6)
		{
			// The HashMap follows the int directly here, with no string between them.
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p5);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// Four created references are deleted: three strings and the map.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, String, String, HashMap,
		/// PaymentListener), which has no int.
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Three strings are read, then the map at native_p4 and the listener at native_p5 are
		/// wrapped.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p4 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p5 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, string p2, string p3, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p4, global::Cielo.Sdk.Order.Payment.IPaymentListener p5)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The map handle goes into slot 4, immediately after the two extra strings.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			// Releases the three string references and the map reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for checkoutOrder(String, long, HashMap, PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_CheckoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Copies the one string and wraps the map and the listener; the long passes through.
		/// </summary>
		static void n_CheckoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrder (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrder (string p0, long p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Map conversion yields a second local reference besides the string, and both are
			// deleted after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderAdm(String, long, int, PaymentListener); the Adm, Bnk
		/// and Store methods below share this argument layout and its three extended forms.
		/// </summary>
		static Delegate cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr>) n_CheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Forwards to CheckoutOrderAdm with the string copied, the long and int passed by value
		/// and the listener wrapped.
		/// </summary>
		static void n_CheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderAdm (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderAdm (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3)
		{
			// The Java method name is checkoutOrderAdm and its descriptor is String, J, I,
			// PaymentListener.
			if (id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots: string handle, long, int, listener; only the string needs cleanup.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderAdm with a trailing string after the listener.
		/// </summary>
		static Delegate cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the strings at positions 0 and 4 and wraps the listener at position 3.
		/// </summary>
		static void n_CheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderAdm (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderAdm (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// Two string references are created and both are released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderAdm with a HashMap before the listener.
		/// </summary>
		static Delegate cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The map at native_p3 reaches the managed method as an IDictionary without ownership
		/// being taken.
		/// </summary>
		static void n_CheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderAdm (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderAdm (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary becomes a Java map local reference that is deleted after the call
			// along with the string.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the six-argument checkoutOrderAdm: String, long, int, HashMap,
		/// PaymentListener, String.
		/// </summary>
		static Delegate cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Reads the leading and trailing strings, wraps the map and listener, and forwards all six
		/// values.
		/// </summary>
		static void n_CheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderAdm (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderAdm (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// Three references are made here, string, map and string, and each is deleted after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// Slot layout: 0 string, 1 long, 2 int, 3 map, 4 listener, 5 string.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderBnk(String, long, int, PaymentListener), the same layout
		/// as the first Adm overload under a different Java name.
		/// </summary>
		static Delegate cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr>) n_CheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Forwards to CheckoutOrderBnk after copying the string and wrapping the listener.
		/// </summary>
		static void n_CheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderBnk (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderBnk (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3)
		{
			// Only the method name differs from the matching Adm overload; the ID is cached in its
			// own field because it refers to another Java method.
			if (id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			// The string reference is released once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderBnk with a trailing string.
		/// </summary>
		static Delegate cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Two strings are read, at positions 0 and 4, with the listener at position 3.
		/// </summary>
		static void n_CheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderBnk (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderBnk (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// The two string handles go to slots 0 and 4 and are deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderBnk with a HashMap before the listener.
		/// </summary>
		static Delegate cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// The map handle is wrapped as a dictionary and the listener as IPaymentListener before
		/// forwarding.
		/// </summary>
		static void n_CheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderBnk (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderBnk (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the dictionary into a Java map; its local reference, like the string's, is
			// released at the end.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the six-argument checkoutOrderBnk with both a map and a trailing
		/// string.
		/// </summary>
		static Delegate cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Forwards string, long, int, map, listener and the trailing string in Java argument
		/// order.
		/// </summary>
		static void n_CheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderBnk (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderBnk (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// The three references made here are the two strings and the map, and all are deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderStore(String, long, int, PaymentListener).
		/// </summary>
		static Delegate cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr>) n_CheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Forwards to CheckoutOrderStore after copying the string and wrapping the listener.
		/// </summary>
		static void n_CheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderStore (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderStore (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3)
		{
			// Same descriptor shape as the Adm and Bnk four-argument forms, resolved under the
			// name checkoutOrderStore.
			if (id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots: string handle, long, int, listener.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderStore with a trailing string.
		/// </summary>
		static Delegate cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies both strings and wraps the listener that sits between them.
		/// </summary>
		static void n_CheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p3 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderStore (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderStore (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// Both string references exist only for the duration of the call and are deleted after
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Delegate cache for checkoutOrderStore with a HashMap before the listener.
		/// </summary>
		static Delegate cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler ()
		{
			if (cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == null)
				cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_CheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_);
			return cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		}
		
		/// <summary>
		/// Exposes the map as an IDictionary and forwards it with the other four values.
		/// </summary>
		static void n_CheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderStore (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		public unsafe void CheckoutOrderStore (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The map reference from ToLocalJniHandle is deleted with the string once Java
			// returns.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Delegate cache for the six-argument checkoutOrderStore.
		/// </summary>
		static Delegate cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler ()
		{
			if (cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == null)
				cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr, IntPtr>) n_CheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_);
			return cb_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Reads two strings, wraps the map and the listener, and forwards all six values in order.
		/// </summary>
		static void n_CheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Sdk.Order.Payment.IPaymentListener p4 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CheckoutOrderStore (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		IntPtr id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		public unsafe void CheckoutOrderStore (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			// String, map, string: three references created in that order and deleted in the same
			// order after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}
		/// <summary>
		/// Delegate cache for createDraftOrder; its type is Func rather than Action because the
		/// Java method returns an Order.
		/// </summary>
		static Delegate cb_createDraftOrder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func's last IntPtr is the return handle; the first three are JNIEnv, this and the
		/// string argument.
		/// </summary>
		static Delegate GetCreateDraftOrder_Ljava_lang_String_Handler ()
		{
			if (cb_createDraftOrder_Ljava_lang_String_ == null)
				cb_createDraftOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDraftOrder_Ljava_lang_String_);
			return cb_createDraftOrder_Ljava_lang_String_;
		}
		
		/// <summary>
		/// After the managed CreateDraftOrder returns, ToLocalJniHandle turns the Order into a
		/// local reference that goes back to the Java caller as the result.
		/// </summary>
		static IntPtr n_CreateDraftOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.Order __ret = __this.CreateDraftOrder (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_createDraftOrder_Ljava_lang_String_;
		/// <summary>
		/// Calls createDraftOrder with a string and returns the Order wrapper built from the
		/// result.
		/// </summary>
		public unsafe global::Cielo.Orders.Domain.Order CreateDraftOrder (string p0)
		{
			if (id_createDraftOrder_Ljava_lang_String_ == IntPtr.Zero)
				id_createDraftOrder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createDraftOrder", "(Ljava/lang/String;)Lcielo/orders/domain/Order;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped with TransferLocalRef before the argument string is deleted,
			// so the wrapper owns the returned reference and the string can then be freed.
			global::Cielo.Orders.Domain.Order __ret = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Order> (JNIEnv.CallObjectMethod (Handle, id_createDraftOrder_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for findOrder(long, String, String), which returns a ParcelableOrder.
		/// </summary>
		static Delegate cb_findOrder_JLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Here the long comes first, so the Func has long right after JNIEnv and this, followed by
		/// two string handles and the IntPtr result.
		/// </summary>
		static Delegate GetFindOrder_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_findOrder_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_findOrder_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_FindOrder_JLjava_lang_String_Ljava_lang_String_);
			return cb_findOrder_JLjava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies both strings, calls FindOrder and returns its ParcelableOrder as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_FindOrder_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Aidl.ParcelableOrder __ret = __this.FindOrder (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_findOrder_JLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends a long and two strings and returns the ParcelableOrder that Java gives back.
		/// </summary>
		public unsafe global::Cielo.Orders.Aidl.ParcelableOrder FindOrder (long p0, string p1, string p2)
		{
			if (id_findOrder_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_findOrder_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findOrder", "(JLjava/lang/String;Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three slots: the long at 0, then the two string handles.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The returned reference is wrapped and owned by the ParcelableOrder before the two
			// argument strings are released.
			global::Cielo.Orders.Aidl.ParcelableOrder __ret = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Aidl.ParcelableOrder> (JNIEnv.CallObjectMethod (Handle, id_findOrder_JLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for placeOrder(Order), which returns a boxed Java Boolean.
		/// </summary>
		static Delegate cb_placeOrder_Lcielo_orders_domain_Order_;
#pragma warning disable 0169
		static Delegate GetPlaceOrder_Lcielo_orders_domain_Order_Handler ()
		{
			if (cb_placeOrder_Lcielo_orders_domain_Order_ == null)
				cb_placeOrder_Lcielo_orders_domain_Order_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceOrder_Lcielo_orders_domain_Order_);
			return cb_placeOrder_Lcielo_orders_domain_Order_;
		}
		
		/// <summary>
		/// The managed result is a Java.Lang.Boolean object and is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_PlaceOrder_Lcielo_orders_domain_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.Order p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Order> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean __ret = __this.PlaceOrder (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_placeOrder_Lcielo_orders_domain_Order_;
		/// <summary>
		/// Returns Java.Lang.Boolean rather than bool because the Java method returns
		/// java.lang.Boolean; callers read the value from the wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Boolean PlaceOrder (global::Cielo.Orders.Domain.Order p0)
		{
			if (id_placeOrder_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_placeOrder_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "placeOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Boolean is wrapped with TransferLocalRef so the wrapper owns the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_placeOrder_Lcielo_orders_domain_Order_, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Delegate cache for refreshOrdersFromServer, which takes no arguments.
		/// </summary>
		static Delegate cb_refreshOrdersFromServer;
#pragma warning disable 0169
		/// <summary>
		/// The Action has only two IntPtr types, the JNIEnv and the Java this, since there are no
		/// parameters.
		/// </summary>
		static Delegate GetRefreshOrdersFromServerHandler ()
		{
			if (cb_refreshOrdersFromServer == null)
				cb_refreshOrdersFromServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshOrdersFromServer);
			return cb_refreshOrdersFromServer;
		}
		
		static void n_RefreshOrdersFromServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshOrdersFromServer ();
		}
#pragma warning restore 0169
		
		IntPtr id_refreshOrdersFromServer;
		public unsafe void RefreshOrdersFromServer ()
		{
			if (id_refreshOrdersFromServer == IntPtr.Zero)
				id_refreshOrdersFromServer = JNIEnv.GetMethodID (class_ref, "refreshOrdersFromServer", "()V");
			// With no arguments, CallVoidMethod is called without a JValue array.
			JNIEnv.CallVoidMethod  (Handle, id_refreshOrdersFromServer);
		}
		/// <summary>
		/// Delegate cache for retrieveOrderById(String).
		/// </summary>
		static Delegate cb_retrieveOrderById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveOrderById_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveOrderById_Ljava_lang_String_ == null)
				cb_retrieveOrderById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOrderById_Ljava_lang_String_);
			return cb_retrieveOrderById_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the id string, calls the managed method and returns its ParcelableOrder as a
		/// local reference.
		/// </summary>
		static IntPtr n_RetrieveOrderById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Aidl.ParcelableOrder __ret = __this.RetrieveOrderById (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_retrieveOrderById_Ljava_lang_String_;
		public unsafe global::Cielo.Orders.Aidl.ParcelableOrder RetrieveOrderById (string p0)
		{
			if (id_retrieveOrderById_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveOrderById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveOrderById", "(Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The ParcelableOrder wrapper takes the returned reference, and the argument string is
			// freed afterwards.
			global::Cielo.Orders.Aidl.ParcelableOrder __ret = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Aidl.ParcelableOrder> (JNIEnv.CallObjectMethod (Handle, id_retrieveOrderById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for retrieveOrders(int, int).
		/// </summary>
		static Delegate cb_retrieveOrders_II;
#pragma warning disable 0169
		static Delegate GetRetrieveOrders_IIHandler ()
		{
			if (cb_retrieveOrders_II == null)
				cb_retrieveOrders_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_RetrieveOrders_II);
			return cb_retrieveOrders_II;
		}
		
		/// <summary>
		/// Both ints arrive as values and go to the managed method untouched; the ResultOrders it
		/// returns is handed back as a local reference.
		/// </summary>
		static IntPtr n_RetrieveOrders_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.ResultOrders __ret = __this.RetrieveOrders (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_retrieveOrders_II;
		public unsafe global::Cielo.Orders.Domain.ResultOrders RetrieveOrders (int p0, int p1)
		{
			if (id_retrieveOrders_II == IntPtr.Zero)
				id_retrieveOrders_II = JNIEnv.GetMethodID (class_ref, "retrieveOrders", "(II)Lcielo/orders/domain/ResultOrders;");
			// Descriptor (II): for example RetrieveOrders(0, 20) puts 0 in slot 0 and 20 in slot
			// 1; no references are created, so nothing is freed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is wrapped as ResultOrders and owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.ResultOrders> (JNIEnv.CallObjectMethod (Handle, id_retrieveOrders_II, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Delegate cache for retrievePaymentType(Context), which returns a java.util.List.
		/// </summary>
		static Delegate cb_retrievePaymentType_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRetrievePaymentType_Landroid_content_Context_Handler ()
		{
			if (cb_retrievePaymentType_Landroid_content_Context_ == null)
				cb_retrievePaymentType_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrievePaymentType_Landroid_content_Context_);
			return cb_retrievePaymentType_Landroid_content_Context_;
		}
		
		/// <summary>
		/// The managed IList&lt;PrimaryProduct&gt; result is turned back into a Java list through
		/// JavaList.ToLocalJniHandle for the Java caller.
		/// </summary>
		static IntPtr n_RetrievePaymentType_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Cielo.Orders.Domain.Product.PrimaryProduct> __ret = __this.RetrievePaymentType (p0);
			return global::Android.Runtime.JavaList<global::Cielo.Orders.Domain.Product.PrimaryProduct>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_retrievePaymentType_Landroid_content_Context_;
		/// <summary>
		/// Exposes the returned java.util.List as an IList&lt;PrimaryProduct&gt;; the descriptor
		/// only says List, so the element type comes from this binding.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Cielo.Orders.Domain.Product.PrimaryProduct> RetrievePaymentType (global::Android.Content.Context p0)
		{
			if (id_retrievePaymentType_Landroid_content_Context_ == IntPtr.Zero)
				id_retrievePaymentType_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "retrievePaymentType", "(Landroid/content/Context;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JavaList.FromJniHandle with TransferLocalRef gives the list wrapper ownership of the
			// returned reference.
			return global::Android.Runtime.JavaList<global::Cielo.Orders.Domain.Product.PrimaryProduct>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_retrievePaymentType_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Delegate cache for the argument-less unbind callback.
		/// </summary>
		static Delegate cb_unbind;
#pragma warning disable 0169
		static Delegate GetUnbindHandler ()
		{
			if (cb_unbind == null)
				cb_unbind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unbind);
			return cb_unbind;
		}
		
		/// <summary>
		/// Looks up the managed object for native__this and calls Unbind; there are no arguments to
		/// wrap.
		/// </summary>
		static void n_Unbind (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unbind ();
		}
#pragma warning restore 0169
		
		IntPtr id_unbind;
		public unsafe void Unbind ()
		{
			if (id_unbind == IntPtr.Zero)
				id_unbind = JNIEnv.GetMethodID (class_ref, "unbind", "()V");
			// Plain void call with no arguments, made the same way as RefreshOrdersFromServer.
			JNIEnv.CallVoidMethod  (Handle, id_unbind);
		}
		/// <summary>
		/// Delegate cache for updateOrder(Order), which, like placeOrder, returns a
		/// java.lang.Boolean.
		/// </summary>
		static Delegate cb_updateOrder_Lcielo_orders_domain_Order_;
#pragma warning disable 0169
		static Delegate GetUpdateOrder_Lcielo_orders_domain_Order_Handler ()
		{
			if (cb_updateOrder_Lcielo_orders_domain_Order_ == null)
				cb_updateOrder_Lcielo_orders_domain_Order_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateOrder_Lcielo_orders_domain_Order_);
			return cb_updateOrder_Lcielo_orders_domain_Order_;
		}
		
		/// <summary>
		/// Wraps the Order argument without ownership, calls UpdateOrder and returns its Boolean as
		/// a new local reference.
		/// </summary>
		static IntPtr n_UpdateOrder_Lcielo_orders_domain_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IBaseOrderManager __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IBaseOrderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Cielo.Orders.Domain.Order p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Order> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean __ret = __this.UpdateOrder (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		
		IntPtr id_updateOrder_Lcielo_orders_domain_Order_;
		/// <summary>
		/// Sends the Order object and returns a Java.Lang.Boolean wrapper rather than a C# bool.
		/// </summary>
		public unsafe global::Java.Lang.Boolean UpdateOrder (global::Cielo.Orders.Domain.Order p0)
		{
			if (id_updateOrder_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_updateOrder_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "updateOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper takes ownership of the returned Boolean reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_updateOrder_Lcielo_orders_domain_Order_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
