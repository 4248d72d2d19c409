/*
 * Exposes a Java enum of payment codes to C# as a sealed wrapper over Java.Lang.Enum. Every member
 * first resolves the Java class through class_ref. It then caches a JNI method or field ID in a
 * static field the first time it is used, calls into the JVM, and wraps the returned local
 * reference as a managed PaymentCodeType. The constant properties keep no managed object between
 * reads, so each read fetches the Java static field again. Code reads the numeric value of one
 * constant, ValueOf maps a constant name to its constant, and Values returns the whole set. No
 * call order is required, because every ID is filled on demand.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Cielo.Sdk.Order.Payment {
	// Metadata.xml XPath enum reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']"
	[global::Android.Runtime.Register ("cielo/sdk/order/payment/PaymentCode", DoNotGenerateAcw=true)]
	public sealed class PaymentCodeType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Holds the class reference that FindClass stores on its first call; it stays zero until
		/// then, and later calls reuse it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup below goes through this property, so the Java class is
		/// resolved lazily on first use rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/sdk/order/payment/PaymentCode", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this peer is
		/// bound to; the Java.Lang.Object base class uses them when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentCodeType); }
		}
		
		/// <summary>
		/// Cached JNI method ID; zero means getCode has not been looked up yet, and it is filled
		/// once on the first read of Code.
		/// </summary>
		static IntPtr id_getCode;
		public long Code {
			// The signature ()J names a Java long return, which maps directly to the C# long and
			// passes through unchanged.
			[Register ("getCode", "()J", "GetGetCodeHandler")]
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()J");
				// Calls the instance method on Handle, the Java reference this wrapper owns.
				return JNIEnv.CallLongMethod (Handle, id_getCode);
			}
		}
		
		/// <summary>
		/// Static method ID for valueOf, cached the same way as the instance IDs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcielo/sdk/order/payment/PaymentCode;", "")]
		public static unsafe global::Cielo.Sdk.Order.Payment.PaymentCodeType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcielo/sdk/order/payment/PaymentCode;");
			// Copies the managed string into a new Java string local reference, which the finally
			// block must delete even if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack holds the single argument, and it lives only for
				// this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf throws IllegalArgumentException when the name matches no
				// constant, and that failure surfaces through this call instead of returning null.
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference whether or not valueOf succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		
		/// <summary>
		/// Static method ID for values, filled on the first call to Values.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcielo/sdk/order/payment/PaymentCode;", "")]
		public static unsafe global::Cielo.Sdk.Order.Payment.PaymentCodeType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcielo/sdk/order/payment/PaymentCode;");
			// Java's values returns a new array in declaration order on each call; GetArray
			// converts it to a managed array of wrappers and takes ownership of the array's local
			// reference.
			return (Cielo.Sdk.Order.Payment.PaymentCodeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Cielo.Sdk.Order.Payment.PaymentCodeType));
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CARTAO_LOJA_AVISTA']"
		[Register ("CARTAO_LOJA_AVISTA")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CartaoLojaAvista {
			// Each constant property follows this pattern: look up the static field ID by its Java
			// name once, read the field, and wrap the reference it returns.
			get {
				// The field signature must name the enum class; a mismatch here or a renamed Java
				// constant fails only at run time, when the lookup is made.
				if (CARTAO_LOJA_AVISTA_jfieldId == IntPtr.Zero)
					CARTAO_LOJA_AVISTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARTAO_LOJA_AVISTA", "Lcielo/sdk/order/payment/PaymentCode;");
				// GetStaticObjectField returns a new local reference, so TransferLocalRef lets the
				// wrapper own and release it.
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CARTAO_LOJA_AVISTA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Backing ID for CartaoLojaAvista; static IntPtr fields start at zero, which is the "not
		/// yet looked up" marker tested above.
		/// </summary>
		static IntPtr CARTAO_LOJA_AVISTA_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CARTAO_LOJA_PARCELADO']"
		[Register ("CARTAO_LOJA_PARCELADO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CartaoLojaParcelado {
			get {
				// Same lazy lookup as above; the string must match the Java constant name exactly.
				if (CARTAO_LOJA_PARCELADO_jfieldId == IntPtr.Zero)
					CARTAO_LOJA_PARCELADO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARTAO_LOJA_PARCELADO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CARTAO_LOJA_PARCELADO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CARTAO_LOJA_PARCELADO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CARTAO_LOJA_PARCELADO_LOJA']"
		[Register ("CARTAO_LOJA_PARCELADO_LOJA")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CartaoLojaParceladoLoja {
			get {
				// The Java name here carries an extra suffix compared with CARTAO_LOJA_PARCELADO,
				// so each constant needs its own cached field ID.
				if (CARTAO_LOJA_PARCELADO_LOJA_jfieldId == IntPtr.Zero)
					CARTAO_LOJA_PARCELADO_LOJA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARTAO_LOJA_PARCELADO_LOJA", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CARTAO_LOJA_PARCELADO_LOJA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CARTAO_LOJA_PARCELADO_LOJA_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CREDITO_AVISTA']"
		[Register ("CREDITO_AVISTA")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CreditoAvista {
			get {
				// Same pattern; the ID is cached in the static field declared right after this
				// property.
				if (CREDITO_AVISTA_jfieldId == IntPtr.Zero)
					CREDITO_AVISTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDITO_AVISTA", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CREDITO_AVISTA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CREDITO_AVISTA_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CREDITO_PARCELADO_ADM']"
		[Register ("CREDITO_PARCELADO_ADM")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CreditoParceladoAdm {
			get {
				// Same lazy field lookup, keyed by this constant's Java name.
				if (CREDITO_PARCELADO_ADM_jfieldId == IntPtr.Zero)
					CREDITO_PARCELADO_ADM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDITO_PARCELADO_ADM", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CREDITO_PARCELADO_ADM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CREDITO_PARCELADO_ADM_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CREDITO_PARCELADO_BNCO']"
		[Register ("CREDITO_PARCELADO_BNCO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CreditoParceladoBnco {
			get {
				// Same pattern; the lookup string keeps the Java spelling as it stands.
				if (CREDITO_PARCELADO_BNCO_jfieldId == IntPtr.Zero)
					CREDITO_PARCELADO_BNCO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDITO_PARCELADO_BNCO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CREDITO_PARCELADO_BNCO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CREDITO_PARCELADO_BNCO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='CREDITO_PARCELADO_LOJA']"
		[Register ("CREDITO_PARCELADO_LOJA")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType CreditoParceladoLoja {
			get {
				// Same lazy field lookup and wrapping as the other constants.
				if (CREDITO_PARCELADO_LOJA_jfieldId == IntPtr.Zero)
					CREDITO_PARCELADO_LOJA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDITO_PARCELADO_LOJA", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, CREDITO_PARCELADO_LOJA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CREDITO_PARCELADO_LOJA_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='DEBITO_AVISTA']"
		[Register ("DEBITO_AVISTA")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType DebitoAvista {
			get {
				// Same pattern; the first read pays for the field lookup, and later reads reuse
				// the ID.
				if (DEBITO_AVISTA_jfieldId == IntPtr.Zero)
					DEBITO_AVISTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBITO_AVISTA", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, DEBITO_AVISTA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr DEBITO_AVISTA_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='DEBITO_PREDATADO']"
		[Register ("DEBITO_PREDATADO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType DebitoPredatado {
			get {
				// Same lazy field lookup, keyed by this constant's Java name.
				if (DEBITO_PREDATADO_jfieldId == IntPtr.Zero)
					DEBITO_PREDATADO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBITO_PREDATADO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, DEBITO_PREDATADO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr DEBITO_PREDATADO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='PRE_AUTORIZACAO']"
		[Register ("PRE_AUTORIZACAO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType PreAutorizacao {
			get {
				// Same pattern as the constants above.
				if (PRE_AUTORIZACAO_jfieldId == IntPtr.Zero)
					PRE_AUTORIZACAO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRE_AUTORIZACAO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, PRE_AUTORIZACAO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PRE_AUTORIZACAO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='VISAVALE_ALIMENTACAO']"
		[Register ("VISAVALE_ALIMENTACAO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType VisavaleAlimentacao {
			get {
				// Same lazy field lookup; the result is wrapped with TransferLocalRef like the
				// others.
				if (VISAVALE_ALIMENTACAO_jfieldId == IntPtr.Zero)
					VISAVALE_ALIMENTACAO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISAVALE_ALIMENTACAO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, VISAVALE_ALIMENTACAO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr VISAVALE_ALIMENTACAO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='VISAVALE_REFEICAO']"
		[Register ("VISAVALE_REFEICAO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType VisavaleRefeicao {
			get {
				// Same pattern, keyed by this constant's Java name.
				if (VISAVALE_REFEICAO_jfieldId == IntPtr.Zero)
					VISAVALE_REFEICAO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISAVALE_REFEICAO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, VISAVALE_REFEICAO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr VISAVALE_REFEICAO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='VOUCHER_ALIMENTACAO']"
		[Register ("VOUCHER_ALIMENTACAO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType VoucherAlimentacao {
			get {
				// Same lazy field lookup as the other constants.
				if (VOUCHER_ALIMENTACAO_jfieldId == IntPtr.Zero)
					VOUCHER_ALIMENTACAO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOUCHER_ALIMENTACAO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, VOUCHER_ALIMENTACAO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr VOUCHER_ALIMENTACAO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cielo.sdk.order.payment']/enum[@name='PaymentCode']/field[@name='VOUCHER_REFEICAO']"
		[Register ("VOUCHER_REFEICAO")]
		public static global::Cielo.Sdk.Order.Payment.PaymentCodeType VoucherRefeicao {
			get {
				// Last constant; same lookup, read and wrap steps.
				if (VOUCHER_REFEICAO_jfieldId == IntPtr.Zero)
					VOUCHER_REFEICAO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOUCHER_REFEICAO", "Lcielo/sdk/order/payment/PaymentCode;");
				return global::Java.Lang.Object.GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.GetStaticObjectField (class_ref, VOUCHER_REFEICAO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Backing field ID for VoucherRefeicao, zero until the first read.
		/// </summary>
		static IntPtr VOUCHER_REFEICAO_jfieldId;
		// This method is not intended to be called because this is an enum type. It is
		// emitted only due to a bug in Java to C# API translation.
		internal PaymentCodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
