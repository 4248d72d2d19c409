/*
 * Exposes a Java enum of device models to managed code. The three static properties read the
 * LIO_V1, LIO_V2 and LIO_X enum fields, ValueOf finds a constant by its name, and Values lists
 * every constant. Each path resolves the class through class_ref, caches the field or method ID in
 * a static field on first use, and turns the returned reference into a DeviceModel wrapper.
 */
using System;
using Android.Runtime;

namespace Cielo.Orders.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']"
	[global::Android.Runtime.RegisterAttribute ("cielo/orders/domain/DeviceModel", DoNotGenerateAcw=true)]
	public sealed class DeviceModel : global::Java.Lang.Enum {
		/// <summary>
		/// Static field ID for LIO_V1, looked up on first access using the JNI type signature of
		/// DeviceModel.
		/// </summary>
		static IntPtr LIO_V1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']/field[@name='LIO_V1']"
		[Register ("LIO_V1")]
		public static global::Cielo.Orders.Domain.DeviceModel LioV1 {
			get {
				if (LIO_V1_jfieldId == IntPtr.Zero)
					LIO_V1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIO_V1", "Lcielo/orders/domain/DeviceModel;");
				// Only the field ID is cached. The field itself is read again on every access and
				// wrapped through GetObject, which takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.DeviceModel> (JNIEnv.GetStaticObjectField (class_ref, LIO_V1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for LIO_V2, cached the same way.
		/// </summary>
		static IntPtr LIO_V2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']/field[@name='LIO_V2']"
		[Register ("LIO_V2")]
		public static global::Cielo.Orders.Domain.DeviceModel LioV2 {
			get {
				if (LIO_V2_jfieldId == IntPtr.Zero)
					LIO_V2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIO_V2", "Lcielo/orders/domain/DeviceModel;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.DeviceModel> (JNIEnv.GetStaticObjectField (class_ref, LIO_V2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for LIO_X, cached the same way.
		/// </summary>
		static IntPtr LIO_X_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']/field[@name='LIO_X']"
		[Register ("LIO_X")]
		public static global::Cielo.Orders.Domain.DeviceModel LioX {
			get {
				if (LIO_X_jfieldId == IntPtr.Zero)
					LIO_X_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIO_X", "Lcielo/orders/domain/DeviceModel;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.DeviceModel> (JNIEnv.GetStaticObjectField (class_ref, LIO_X_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global class reference used by all the static field reads and static calls above and
		/// below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/DeviceModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceModel); }
		}

		/// <summary>
		/// Wraps a Java enum constant reference; the static properties, ValueOf and Values produce
		/// instances through it.
		/// </summary>
		internal DeviceModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcielo/orders/domain/DeviceModel;", "")]
		public static unsafe global::Cielo.Orders.Domain.DeviceModel ValueOf (string p0)
		{
			// valueOf is static, so its ID must come from GetStaticMethodID; an instance-method
			// lookup would not find it.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcielo/orders/domain/DeviceModel;");
			// Java's enum valueOf needs the exact constant name. A p0 of LIO_X succeeds, while a
			// name with different case or spelling makes the Java call throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.DeviceModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='DeviceModel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcielo/orders/domain/DeviceModel;", "")]
		public static new global::Cielo.Orders.Domain.DeviceModel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcielo/orders/domain/DeviceModel;");
			// Java's values returns the constants in declaration order. GetArray converts that
			// Java array into a managed DeviceModel array and takes over the local reference.
			return (global::Cielo.Orders.Domain.DeviceModel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Cielo.Orders.Domain.DeviceModel));
		}
	}
}
