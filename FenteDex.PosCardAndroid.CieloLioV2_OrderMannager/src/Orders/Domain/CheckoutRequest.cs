/*
 * Exposes a Java checkout request object to managed code as read-only properties for the amount,
 * the Ec and email strings, the installment count, the options map, the order ID and the payment
 * code. Like the cancellation wrapper, it is built only around an existing Java reference and
 * offers no way to create or change a request from managed code. Every getter follows the same
 * sequence: resolve the class through class_ref, look up the method ID once and cache it in a
 * static field, call the method on Handle, then turn the returned value or local reference into a
 * managed value.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Cielo.Orders.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']"
	[global::Android.Runtime.RegisterAttribute ("cielo/orders/domain/CheckoutRequest", DoNotGenerateAcw=true)]
	public sealed class CheckoutRequest : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference cached by FindClass and shared by every getter through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/CheckoutRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CheckoutRequest); }
		}

		/// <summary>
		/// Used only to wrap a Java reference that already exists; transfer decides who owns that
		/// reference afterwards.
		/// </summary>
		internal CheckoutRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached method ID per getter, zero until first use. The signature string in each
		/// lookup must match the Java method exactly, or the lookup fails.
		/// </summary>
		static IntPtr id_getAmount;
		static IntPtr id_getEc;
		static IntPtr id_getEmail;
		static IntPtr id_getInstallments;
		static IntPtr id_getOptions;
		static IntPtr id_getOrderId;
		static IntPtr id_getPaymentCode;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getAmount' and count(parameter)=0]"
		[Register ("getAmount", "()J", "GetGetAmountHandler")]
		public long Amount {
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()J");
				// Returned as a 64-bit value with no conversion.
				return JNIEnv.CallLongMethod  (Handle, id_getAmount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getEc' and count(parameter)=0]"
		[Register ("getEc", "()Ljava/lang/String;", "GetGetEcHandler")]
		public string Ec {
			get {
				if (id_getEc == IntPtr.Zero)
					id_getEc = JNIEnv.GetMethodID (class_ref, "getEc", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference; a null Java string
				// becomes null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEc), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getEmail' and count(parameter)=0]"
		[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
		public string Email {
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				// Same conversion as Ec, through the getEmail method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getInstallments' and count(parameter)=0]"
		[Register ("getInstallments", "()I", "GetGetInstallmentsHandler")]
		public int Installments {
			get {
				if (id_getInstallments == IntPtr.Zero)
					id_getInstallments = JNIEnv.GetMethodID (class_ref, "getInstallments", "()I");
				// A Java int and a C# int are both 32-bit, so the count passes through
				// unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_getInstallments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getOptions' and count(parameter)=0]"
		[Register ("getOptions", "()Ljava/util/HashMap;", "GetGetOptionsHandler")]
		public IDictionary<string, Java.Lang.Object> Options {
			get {
				if (id_getOptions == IntPtr.Zero)
					id_getOptions = JNIEnv.GetMethodID (class_ref, "getOptions", "()Ljava/util/HashMap;");
				// Wraps the returned HashMap as a string-keyed dictionary of Java.Lang.Object
				// values; callers convert each value themselves.
				return Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOptions), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getOrderId' and count(parameter)=0]"
		[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
		public string OrderId {
			get {
				if (id_getOrderId == IntPtr.Zero)
					id_getOrderId = JNIEnv.GetMethodID (class_ref, "getOrderId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CheckoutRequest']/method[@name='getPaymentCode' and count(parameter)=0]"
		[Register ("getPaymentCode", "()Lcielo/sdk/order/payment/PaymentCode;", "GetGetPaymentCodeHandler")]
		public global::Cielo.Sdk.Order.Payment.PaymentCodeType PaymentCode {
			get {
				if (id_getPaymentCode == IntPtr.Zero)
					id_getPaymentCode = JNIEnv.GetMethodID (class_ref, "getPaymentCode", "()Lcielo/sdk/order/payment/PaymentCode;");
				// The Java type cielo/sdk/order/payment/PaymentCode is surfaced as the managed
				// PaymentCodeType. GetObject takes over the local reference and returns the
				// wrapper registered for that Java instance, creating one if none exists.
				return GetObject<global::Cielo.Sdk.Order.Payment.PaymentCodeType> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentCode), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
