/*
 * Adapts a Java payment listener to IPaymentListener both ways: the n_ methods are what Java calls on a
 * C# listener (found through the handlers that IPaymentListener's Register attributes name), and the
 * instance methods call a Java listener's methods through JNI, as ICancellationListenerInvoker does.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Cielo.Sdk.Order.Payment {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cielo.sdk.order.payment']/interface[@name='PaymentListener']"
	[global::Android.Runtime.Register ("cielo/sdk/order/payment/PaymentListener", DoNotGenerateAcw=true)]
	internal class IPaymentListenerInvoker : global::Java.Lang.Object, global::Cielo.Sdk.Order.Payment.IPaymentListener {
		/// <summary>
		/// Resolved once at type initialization and shared. Validate accepts any Java object that
		/// is an instance of the PaymentListener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cielo/sdk/order/payment/PaymentListener");
		
		IntPtr class_ref;
		
		public static global::Cielo.Sdk.Order.Payment.IPaymentListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (handle, transfer);
		}
		
		/// <summary>
		/// Called inside the base constructor's argument, so a mismatched handle throws
		/// InvalidCastException before any ownership is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cielo.sdk.order.payment.PaymentListener"));
			return handle;
		}
		
		/// <summary>
		/// Releases the class reference taken in the constructor and zeroes it, so repeated Dispose
		/// calls free it only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPaymentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one, which
			// outlives the current JNI frame, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Method IDs are resolved on the concrete runtime class, not on the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPaymentListenerInvoker); }
		}
		
		/// <summary>
		/// Created lazily once and reused. It wraps n_OnCancelPayment so the runtime can bind it as
		/// the native body of the Java onCancel.
		/// </summary>
		static Delegate cb_onCancel;
		static Delegate GetOnCancelPaymentHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelPayment);
			return cb_onCancel;
		}
		
		/// <summary>
		/// Called from Java on a C# listener. It maps the Java this back to its managed object
		/// without taking its reference, then forwards the call.
		/// </summary>
		static void n_OnCancelPayment (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.Payment.IPaymentListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelPayment ();
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Here the C# method is OnCancelPayment but the Java method it reaches is onCancel;
		/// OnErrorPayment and onError differ the same way. Fields and lookup strings follow the
		/// Java names.
		/// </summary>
		IntPtr id_onCancel;
		public unsafe void OnCancelPayment ()
		{
			// Filled on the first call for each invoker; the "()V" signature must match exactly
			// for GetMethodID to succeed.
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCancel);
		}
#pragma warning restore 0169
		
		static Delegate cb_onError_Lcielo_sdk_order_payment_PaymentError_;
		static Delegate GetOnErrorPayment_Lcielo_sdk_order_payment_PaymentError_Handler ()
		{
			if (cb_onError_Lcielo_sdk_order_payment_PaymentError_ == null)
				cb_onError_Lcielo_sdk_order_payment_PaymentError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorPayment_Lcielo_sdk_order_payment_PaymentError_);
			return cb_onError_Lcielo_sdk_order_payment_PaymentError_;
		}
		
		static void n_OnErrorPayment_Lcielo_sdk_order_payment_PaymentError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.Payment.IPaymentListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PaymentError argument is wrapped without taking ownership, since Java keeps that
			// reference for the duration of the call.
			global::Cielo.Sdk.Order.Payment.PaymentError p0 = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorPayment (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onError_Lcielo_sdk_order_payment_PaymentError_;
		public unsafe void OnErrorPayment (global::Cielo.Sdk.Order.Payment.PaymentError p0)
		{
			if (id_onError_Lcielo_sdk_order_payment_PaymentError_ == IntPtr.Zero)
				id_onError_Lcielo_sdk_order_payment_PaymentError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcielo/sdk/order/payment/PaymentError;)V");
			// A one-slot argument buffer on the stack, gone when the method returns; a null p0
			// goes to Java as a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcielo_sdk_order_payment_PaymentError_, __args);
		}
#pragma warning restore 0169
		
		static Delegate cb_onPayment_Lcielo_orders_domain_Order_;
		static Delegate GetOnPayment_Lcielo_orders_domain_Order_Handler ()
		{
			if (cb_onPayment_Lcielo_orders_domain_Order_ == null)
				cb_onPayment_Lcielo_orders_domain_Order_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPayment_Lcielo_orders_domain_Order_);
			return cb_onPayment_Lcielo_orders_domain_Order_;
		}
		
		static void n_OnPayment_Lcielo_orders_domain_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.Payment.IPaymentListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Order is mapped like PaymentError, borrowing Java's reference rather than owning
			// it.
			global::Cielo.Orders.Domain.Order p0 = global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Order> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPayment (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onPayment_Lcielo_orders_domain_Order_;
		public unsafe void OnPayment (global::Cielo.Orders.Domain.Order p0)
		{
			if (id_onPayment_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_onPayment_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "onPayment", "(Lcielo/orders/domain/Order;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The listener's onPayment runs synchronously on this thread before the call returns.
			JNIEnv.CallVoidMethod (Handle, id_onPayment_Lcielo_orders_domain_Order_, __args);
		}
#pragma warning restore 0169
		
		static Delegate cb_onStart;
		static Delegate GetOnStartHandler ()
		{
			// Callbacks with no arguments beyond jnienv and this use Action<IntPtr, IntPtr>; the
			// one-argument ones use Action<IntPtr, IntPtr, IntPtr>.
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}
		
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.Payment.IPaymentListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.IPaymentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
		
#pragma warning disable 0169
		IntPtr id_onStart;
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}
#pragma warning restore 0169
		
	}
}
