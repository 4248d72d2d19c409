/*
 * Wraps a Java credentials object that holds a client ID and an access token. Unlike the request
 * wrappers, it can create the Java object itself: the public constructor turns both strings into
 * Java strings, runs the two-argument Java constructor, then frees its temporary string
 * references. Reads go through cached method IDs on the instance Handle, both through the named
 * getters and through Component1 and Component2. Copy asks the Java object for a new credentials
 * object built from the given two strings and wraps that result as another Credentials.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']"
	[global::Android.Runtime.RegisterAttribute ("cielo/orders/domain/Credentials", DoNotGenerateAcw=true)]
	public sealed class Credentials : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled by FindClass on first use and shared by the constructor,
		/// getters and Copy.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/Credentials", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Credentials); }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor.
		/// </summary>
		internal Credentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/constructor[@name='Credentials' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Credentials (string clientID, string accessToken) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor: two strings and a void return. It must
			// match the Java declaration exactly.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both Java strings are created here so that the finally block can delete their local
			// references, whether construction succeeds or throws.
			IntPtr native_clientID = JNIEnv.NewString (clientID);
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				// Arguments go in signature order, client ID first and access token second;
				// swapping them would pass the token as the ID.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_clientID);
				__args [1] = new JValue (native_accessToken);

				if (GetType () != typeof (Credentials)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// The constructor ID is cached in a static field, just like the getter IDs.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				// Construction runs in two steps. StartCreateInstance allocates the Java object
				// and its handle is attached here; then FinishCreateInstance runs the constructor
				// on that object. This way the managed peer exists before any Java constructor
				// code runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Local references are limited per call frame, so they are released as soon as the
				// constructor has consumed the strings.
				JNIEnv.DeleteLocalRef (native_clientID);
				JNIEnv.DeleteLocalRef (native_accessToken);
			}
		}

		/// <summary>
		/// Cached IDs for the constructor and the two getters, each zero until its first use.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getAccessToken;
		static IntPtr id_getClientID;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/method[@name='getAccessToken' and count(parameter)=0]"
		[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
		public string AccessToken {
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");
				// GetString takes over the local reference; a null Java result becomes a null
				// string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/method[@name='getClientID' and count(parameter)=0]"
		[Register ("getClientID", "()Ljava/lang/String;", "GetGetClientIDHandler")]
		public string ClientID {
			get {
				if (id_getClientID == IntPtr.Zero)
					id_getClientID = JNIEnv.GetMethodID (class_ref, "getClientID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getClientID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 and Component2 call the Java methods component1 and component2 on this object
		/// and convert their strings the same way the getters do.
		/// </summary>
		static IntPtr id_component1;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public string Component1 ()
		{
			if (id_component1 == IntPtr.Zero)
				id_component1 = JNIEnv.GetMethodID (class_ref, "component1", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_component1), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_component2;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public string Component2 ()
		{
			if (id_component2 == IntPtr.Zero)
				id_component2 = JNIEnv.GetMethodID (class_ref, "component2", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_component2), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for copy, looked up with its full signature, which includes the Credentials
		/// return type.
		/// </summary>
		static IntPtr id_copy_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Credentials']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcielo/orders/domain/Credentials;", "")]
		public unsafe global::Cielo.Orders.Domain.Credentials Copy (string clientID, string accessToken)
		{
			if (id_copy_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copy_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "copy", "(Ljava/lang/String;Ljava/lang/String;)Lcielo/orders/domain/Credentials;");
			IntPtr native_clientID = JNIEnv.NewString (clientID);
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_clientID);
				__args [1] = new JValue (native_accessToken);
				// The two strings go to a method on this instance, and the object that method
				// returns, not this wrapper, becomes the result. GetObject takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Credentials> (JNIEnv.CallObjectMethod  (Handle, id_copy_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument strings are freed even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_clientID);
				JNIEnv.DeleteLocalRef (native_accessToken);
			}
		}
	}
}
