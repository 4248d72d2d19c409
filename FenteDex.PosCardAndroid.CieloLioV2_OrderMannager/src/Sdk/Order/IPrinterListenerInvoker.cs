/*
 * Adapts a Java printer listener to IPrinterListener both ways, as ICancellationListenerInvoker does:
 * the n_ methods are what Java calls on a C# listener, the instance methods call a Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Cielo.Sdk.Order {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cielo.sdk.order']/interface[@name='PrinterListener']"
	[global::Android.Runtime.Register ("cielo/sdk/order/PrinterListener", DoNotGenerateAcw=true)]
	internal class IPrinterListenerInvoker : global::Java.Lang.Object, global::Cielo.Sdk.Order.IPrinterListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("cielo/sdk/order/PrinterListener");
		
		/// <summary>
		/// Global reference to the object's own runtime class, which may be a subclass of
		/// PrinterListener; every method ID below is looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Returns the managed IPrinterListener for a Java handle, with the handle's ownership
		/// handled as the transfer argument says.
		/// </summary>
		public static global::Cielo.Sdk.Order.IPrinterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IPrinterListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor sees the handle, so a wrong object fails with
		/// InvalidCastException rather than being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cielo.sdk.order.PrinterListener"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPrinterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current JNI frame, so it is
			// promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Reports the object's actual runtime class held in class_ref rather than the interface
		/// class found in the static initializer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterListenerInvoker); }
		}
		
		static Delegate cb_onError_Ljava_lang_Throwable_;
		/// <summary>
		/// Builds the wrapper delegate on first request and keeps it in the static field, so each
		/// later call returns the same instance.
		/// </summary>
		static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onError_Ljava_lang_Throwable_ == null)
				cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
			return cb_onError_Ljava_lang_Throwable_;
		}
		
		static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references owned by the Java caller; the calls only look
			// up or create wrappers around them.
			global::Cielo.Sdk.Order.IPrinterListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
		
#pragma warning disable 0169
		IntPtr id_onError_Ljava_lang_Throwable_;
		public unsafe void OnError (global::Java.Lang.Throwable p0)
		{
			// The method ID is resolved on the first call and cached in this instance, so later
			// calls skip the name and signature lookup.
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			// The single Throwable argument goes through a one-element JValue array on the stack,
			// matching the "(Ljava/lang/Throwable;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
		}
#pragma warning restore 0169
		
		static Delegate cb_onPrintSuccess;
		static Delegate GetOnPrintSuccessHandler ()
		{
			if (cb_onPrintSuccess == null)
				cb_onPrintSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintSuccess);
			return cb_onPrintSuccess;
		}
		
		/// <summary>
		/// Same pattern as n_OnError_Ljava_lang_Throwable_, but with no argument to convert before
		/// dispatch.
		/// </summary>
		static void n_OnPrintSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IPrinterListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintSuccess ();
		}
		
#pragma warning disable 0169
		IntPtr id_onPrintSuccess;
		public unsafe void OnPrintSuccess ()
		{
			// Resolved once per instance against class_ref; the "()V" signature takes no
			// arguments, so no JValue array is built.
			if (id_onPrintSuccess == IntPtr.Zero)
				id_onPrintSuccess = JNIEnv.GetMethodID (class_ref, "onPrintSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPrintSuccess);
		}
#pragma warning restore 0169
		
		static Delegate cb_onWithoutPaper;
		static Delegate GetOnWithoutPaperHandler ()
		{
			if (cb_onWithoutPaper == null)
				cb_onWithoutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWithoutPaper);
			return cb_onWithoutPaper;
		}
		
		static void n_OnWithoutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Cielo.Sdk.Order.IPrinterListener __this = global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.IPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWithoutPaper ();
		}
		
#pragma warning disable 0169
		IntPtr id_onWithoutPaper;
		public unsafe void OnWithoutPaper ()
		{
			// Looked up lazily like the other IDs; the call passes only the handle because
			// onWithoutPaper takes no parameters.
			if (id_onWithoutPaper == IntPtr.Zero)
				id_onWithoutPaper = JNIEnv.GetMethodID (class_ref, "onWithoutPaper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onWithoutPaper);
		}
#pragma warning restore 0169
		
	}
}
