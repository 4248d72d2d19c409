/*
 * Wraps a Java payment error object that holds a description string, which can be read and changed
 * from C#. A new error can be created from C# with an initial error text. It uses the same lazy
 * class lookup and cached method IDs as the other wrappers, and every string argument it creates
 * is freed once its call returns.
 */
using Android.Runtime;
using System;
namespace Cielo.Sdk.Order.Payment {
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.sdk.order.payment']/class[@name='PaymentError']"
	[global::Android.Runtime.Register ("cielo/sdk/order/payment/PaymentError", DoNotGenerateAcw=true)]
	public sealed class PaymentError : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/sdk/order/payment/PaymentError", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentError); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; the transfer flag says whether
		/// the wrapper takes ownership of it.
		/// </summary>
		internal PaymentError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static IntPtr id_getDescription;
		static IntPtr id_setDescription_Ljava_lang_String_;
		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// The Java string comes back as a local reference; GetString converts it and, with
				// TransferLocalRef, releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)V");
				// The setter builds a new Java string for value and always deletes it in the
				// finally block, even if setDescription throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setDescription_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cielo.sdk.order.payment']/class[@name='PaymentError']/constructor[@name='PaymentError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PaymentError (string error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object already exists, so creating another
			// would leak it; construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_error);
				// For a managed subclass, the instance is created from that subclass's own type
				// and signature rather than from this class's cached constructor ID.
				if (GetType () != typeof (PaymentError)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
				
				// The plain case caches the <init> method ID once and then creates the object in
				// two steps: allocate it, then run the constructor.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Deletes the argument string after construction, on both the subclass path and
				// the plain path.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}
	}
}
