/*
 * Adapts a Java object that implements the cancellation listener interface to the C#
 * ICancellationListener interface, in both directions. Calls to OnCancel, OnError and OnSuccess
 * from C# look up method IDs on the wrapped object's actual class and invoke them through JNI. The
 * static n_ methods are entry points that Java calls: each one finds the managed peer of the Java
 * object and forwards the call to its C# implementation, wrapping any argument first. Each handler
 * getter creates its delegate once and caches it statically, and the per-instance class reference
 * is a global reference released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Cielo.Sdk.Order.Cancellation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cielo.sdk.order.cancellation']/interface[@name='CancellationListener']"
	[global::Android.Runtime.Register ("cielo/sdk/order/cancellation/CancellationListener", DoNotGenerateAcw=true)]
	internal class ICancellationListenerInvoker : global::Java.Lang.Object, global::Cielo.Sdk.Order.Cancellation.ICancellationListener {
		/// <summary>
		/// Resolved once when the type initializes and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cielo/sdk/order/cancellation/CancellationListener");
		
		/// <summary>
		/// A per-instance global reference to the wrapped object's runtime class, which may be a
		/// concrete implementing class rather than the interface.
		/// </summary>
		IntPtr class_ref;
		
		public static global::Cielo.Sdk.Order.Cancellation.ICancellationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface and reports both class
			// names in the InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cielo.sdk.order.cancellation.CancellationListener"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Frees the global reference before the base class disposes the handle; zeroing it
			// afterwards stops a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate runs as the base constructor's argument, so a wrong handle throws before
		/// anything is wrapped.
		/// </summary>
		public ICancellationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global reference so
			// it outlives this call; the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (ICancellationListenerInvoker); }
		}
		
		static Delegate cb_onCancel;
		/// <summary>
		/// Creates the delegate once and reuses it on later calls.
		/// </summary>
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}
		
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this.
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Cached per instance, not statically, because the ID is looked up on this object's own
		/// class.
		/// </summary>
		IntPtr id_onCancel;
		public unsafe void OnCancel ()
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCancel);
		}
#pragma warning restore 0169
		
		static Delegate cb_onError_Lcielo_sdk_order_payment_PaymentError_;
		static Delegate GetOnError_Lcielo_sdk_order_payment_PaymentError_Handler ()
		{
			if (cb_onError_Lcielo_sdk_order_payment_PaymentError_ == null)
				cb_onError_Lcielo_sdk_order_payment_PaymentError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcielo_sdk_order_payment_PaymentError_);
			return cb_onError_Lcielo_sdk_order_payment_PaymentError_;
		}
		
		static void n_OnError_Lcielo_sdk_order_payment_PaymentError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, since Java still owns native_p0
			// for the duration of the callback.
			global::Cielo.Sdk.Order.Payment.PaymentError p0 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onError_Lcielo_sdk_order_payment_PaymentError_;
		public unsafe void OnError (global::Cielo.Sdk.Order.Payment.PaymentError p0)
		{
			if (id_onError_Lcielo_sdk_order_payment_PaymentError_ == IntPtr.Zero)
				id_onError_Lcielo_sdk_order_payment_PaymentError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcielo/sdk/order/payment/PaymentError;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument JValue carries the handle of p0, passing the Java object behind the
			// managed wrapper.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcielo_sdk_order_payment_PaymentError_, __args);
		}
#pragma warning restore 0169
		
		static Delegate cb_onSuccess_Lcielo_orders_domain_Order_;
		static Delegate GetOnSuccess_Lcielo_orders_domain_Order_Handler ()
		{
			if (cb_onSuccess_Lcielo_orders_domain_Order_ == null)
				cb_onSuccess_Lcielo_orders_domain_Order_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcielo_orders_domain_Order_);
			return cb_onSuccess_Lcielo_orders_domain_Order_;
		}
		
		static void n_OnSuccess_Lcielo_orders_domain_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.Cancellation.ICancellationListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Cancellation.ICancellationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same steps as the error callback: resolve the listener, wrap the order without
			// ownership, then forward.
			global::Cielo.Orders.Domain.Order p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Order> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onSuccess_Lcielo_orders_domain_Order_;
		public unsafe void OnSuccess (global::Cielo.Orders.Domain.Order p0)
		{
			// Like the other instance IDs, this one is resolved against the wrapped object's class
			// on first use.
			if (id_onSuccess_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_onSuccess_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcielo/orders/domain/Order;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lcielo_orders_domain_Order_, __args);
		}
#pragma warning restore 0169
		
	}
}
