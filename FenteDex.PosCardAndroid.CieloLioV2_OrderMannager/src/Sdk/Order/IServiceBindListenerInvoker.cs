/*
 * Adapts a Java service bind listener to IServiceBindListener both ways, as ICancellationListenerInvoker
 * does: the n_ methods are what Java calls on a C# listener, the instance methods call a Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Cielo.Sdk.Order {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cielo.sdk.order']/interface[@name='ServiceBindListener']"
	[global::Android.Runtime.Register ("cielo/sdk/order/ServiceBindListener", DoNotGenerateAcw=true)]
	internal class IServiceBindListenerInvoker : global::Java.Lang.Object, global::Cielo.Sdk.Order.IServiceBindListener {
		/// <summary>
		/// Looked up once when the type is first used and shared by all invokers. Validate tests
		/// each handle against it, so any Java object implementing the interface passes, whatever
		/// its concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cielo/sdk/order/ServiceBindListener");
		
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// implementation rather than the interface; method IDs are looked up on it. It is owned by
		/// this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		public static global::Cielo.Sdk.Order.IServiceBindListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IServiceBindListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong type throws
		/// InvalidCastException before Java.Lang.Object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cielo.sdk.order.ServiceBindListener"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the release keeps a second Dispose from deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IServiceBindListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that lasts only until the current native
			// frame ends. The global copy keeps the class usable for later calls, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceBindListenerInvoker); }
		}
		
		/// <summary>
		/// Built at most once, on first request, then reused. The JNINativeWrapper delegate lets
		/// the runtime register n_OnServiceBound as the native body of the Java method.
		/// </summary>
		static Delegate cb_onServiceBound;
		static Delegate GetOnServiceBoundHandler ()
		{
			if (cb_onServiceBound == null)
				cb_onServiceBound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceBound);
			return cb_onServiceBound;
		}
		
		/// <summary>
		/// Runs when Java calls onServiceBound on a C# listener. It maps the Java this back to its
		/// managed object without taking over the reference, which stays the caller's, then
		/// forwards the call.
		/// </summary>
		static void n_OnServiceBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IServiceBindListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IServiceBindListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceBound ();
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the method ID, filled on the first call. The name and "()V"
		/// signature must match the Java method exactly or the lookup fails.
		/// </summary>
		IntPtr id_onServiceBound;
		public unsafe void OnServiceBound ()
		{
			if (id_onServiceBound == IntPtr.Zero)
				id_onServiceBound = JNIEnv.GetMethodID (class_ref, "onServiceBound", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onServiceBound);
		}
#pragma warning restore 0169
		
		static Delegate cb_onServiceBoundError_Ljava_lang_Throwable_;
		static Delegate GetOnServiceBoundError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onServiceBoundError_Ljava_lang_Throwable_ == null)
				cb_onServiceBoundError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceBoundError_Ljava_lang_Throwable_);
			return cb_onServiceBoundError_Ljava_lang_Throwable_;
		}
		
		/// <summary>
		/// Both the listener and the Throwable are wrapped with DoNotTransfer, since Java still
		/// owns these references for the length of the call.
		/// </summary>
		static void n_OnServiceBoundError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Cielo.Sdk.Order.IServiceBindListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IServiceBindListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceBoundError (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onServiceBoundError_Ljava_lang_Throwable_;
		public unsafe void OnServiceBoundError (global::Java.Lang.Throwable p0)
		{
			if (id_onServiceBoundError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onServiceBoundError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onServiceBoundError", "(Ljava/lang/Throwable;)V");
			// One JValue slot per parameter, in signature order; a null p0 reaches Java as a null
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onServiceBoundError_Ljava_lang_Throwable_, __args);
		}
#pragma warning restore 0169
		
		static Delegate cb_onServiceUnbound;
		static Delegate GetOnServiceUnboundHandler ()
		{
			if (cb_onServiceUnbound == null)
				cb_onServiceUnbound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceUnbound);
			return cb_onServiceUnbound;
		}
		
		static void n_OnServiceUnbound (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IServiceBindListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IServiceBindListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnbound ();
		}
		
#pragma warning disable 0169
		IntPtr id_onServiceUnbound;
		public unsafe void OnServiceUnbound ()
		{
			if (id_onServiceUnbound == IntPtr.Zero)
				id_onServiceUnbound = JNIEnv.GetMethodID (class_ref, "onServiceUnbound", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onServiceUnbound);
		}
#pragma warning restore 0169
		
	}
}
