/*
 * Exposes a Java enum of order types to .NET: the AUTHORIZATION and PAYMENT constants as static
 * properties, plus identifier, valueOf and values. Field and method IDs are looked up lazily
 * through class_ref and cached in static fields, and each returned Java reference is wrapped with
 * ownership transferred to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Cielo.Orders.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']"
	[global::Android.Runtime.Register ("cielo/orders/domain/OrderType", DoNotGenerateAcw=true)]
	public sealed class OrderType : global::Java.Lang.Enum {

		/// <summary>
		/// Caches the JNI field ID of the static AUTHORIZATION constant after its first lookup.
		/// </summary>
		static IntPtr AUTHORIZATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']/field[@name='AUTHORIZATION']"
		[Register ("AUTHORIZATION")]
		public static global::Cielo.Orders.Domain.OrderType Authorization {
			get {
				// The field ID is resolved only once; every read after that goes straight to
				// GetStaticObjectField.
				if (AUTHORIZATION_jfieldId == IntPtr.Zero)
					AUTHORIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHORIZATION", "Lcielo/orders/domain/OrderType;");
				// The constant is read from the Java class on every access and wrapped as an
				// OrderType with its local reference transferred.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.OrderType> (JNIEnv.GetStaticObjectField (class_ref, AUTHORIZATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAYMENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']/field[@name='PAYMENT']"
		[Register ("PAYMENT")]
		public static global::Cielo.Orders.Domain.OrderType Payment {
			get {
				if (PAYMENT_jfieldId == IntPtr.Zero)
					PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT", "Lcielo/orders/domain/OrderType;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.OrderType> (JNIEnv.GetStaticObjectField (class_ref, PAYMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_identifier;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']/method[@name='identifier' and count(parameter)=0]"
		[Register ("identifier", "()Ljava/lang/String;", "")]
		public string Identifier ()
		{
			// Calls identifier on this constant and converts the Java string it returns.
			if (id_identifier == IntPtr.Zero)
				id_identifier = JNIEnv.GetMethodID (class_ref, "identifier", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_identifier), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcielo/orders/domain/OrderType;", "")]
		public static unsafe global::Cielo.Orders.Domain.OrderType ValueOf (string p0)
		{
			// valueOf is a static Java method, so its ID comes from GetStaticMethodID and the call
			// goes through class_ref instead of Handle.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcielo/orders/domain/OrderType;");
			// The name to look up is passed as a Java string and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The constant that valueOf returns is wrapped as an OrderType, taking over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.OrderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='OrderType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcielo/orders/domain/OrderType;", "")]
		public static global::Cielo.Orders.Domain.OrderType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcielo/orders/domain/OrderType;");
			// The Java array returned by values is converted into a .NET OrderType array, with
			// ownership of the array reference passed to the conversion.
			return (global::Cielo.Orders.Domain.OrderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Cielo.Orders.Domain.OrderType));
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java OrderType reference, such as the ones
		/// returned by the members above.
		/// </summary>
		internal OrderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java enum class and caches it in java_class_handle; every lookup in this
		/// class goes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/OrderType", ref java_class_handle);
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Gives the base class the Java class and .NET type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderType); }
		}
	}
}
