/*
 * Exposes a Java cancellation request object to managed code as read-only properties. Instances
 * come only from an existing Java reference through the internal constructor, because no public
 * constructor is offered. Each getter looks up its Java method ID once and stores it in a static
 * field shared by all instances. It then invokes the method on this object's Handle and converts
 * the result: strings and the options map are built from local references the converter takes
 * over, and the amount comes back directly as a Java long.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Cielo.Orders.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']"
	[global::Android.Runtime.RegisterAttribute ("cielo/orders/domain/CancellationRequest", DoNotGenerateAcw=true)]
	public sealed class CancellationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Holds the global class reference that FindClass fills on first use and reuses on every
		/// later call through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/CancellationRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds, which the Java.Lang.Object base reads to identify it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CancellationRequest); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether to take over
		/// the given reference or leave it with the caller.
		/// </summary>
		internal CancellationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method IDs, one per getter. Each stays zero until its getter first runs, and zero
		/// is the only sign that the lookup is still needed.
		/// </summary>
		static IntPtr id_getAmount;
		static IntPtr id_getAuthCode;
		static IntPtr id_getCieloCode;
		static IntPtr id_getEc;
		static IntPtr id_getOptions;
		static IntPtr id_getOrderId;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getAmount' and count(parameter)=0]"
		[Register ("getAmount", "()J", "GetGetAmountHandler")]
		public long Amount {
			get {
				// The lookup is lazy, so the Java class is resolved only when a getter is actually
				// used.
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()J");
				// A Java long is 64-bit like a C# long, so the value arrives without
				// narrowing.
				return JNIEnv.CallLongMethod  (Handle, id_getAmount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getAuthCode' and count(parameter)=0]"
		[Register ("getAuthCode", "()Ljava/lang/String;", "GetGetAuthCodeHandler")]
		public string AuthCode {
			get {
				if (id_getAuthCode == IntPtr.Zero)
					id_getAuthCode = JNIEnv.GetMethodID (class_ref, "getAuthCode", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference after reading
				// the text; a null Java result yields a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getCieloCode' and count(parameter)=0]"
		[Register ("getCieloCode", "()Ljava/lang/String;", "GetGetCieloCodeHandler")]
		public string CieloCode {
			get {
				if (id_getCieloCode == IntPtr.Zero)
					id_getCieloCode = JNIEnv.GetMethodID (class_ref, "getCieloCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCieloCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getEc' and count(parameter)=0]"
		[Register ("getEc", "()Ljava/lang/String;", "GetGetEcHandler")]
		public string Ec {
			get {
				if (id_getEc == IntPtr.Zero)
					id_getEc = JNIEnv.GetMethodID (class_ref, "getEc", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEc), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getOptions' and count(parameter)=0]"
		[Register ("getOptions", "()Ljava/util/HashMap;", "GetGetOptionsHandler")]
		public IDictionary<string, Java.Lang.Object> Options {
			get {
				if (id_getOptions == IntPtr.Zero)
					id_getOptions = JNIEnv.GetMethodID (class_ref, "getOptions", "()Ljava/util/HashMap;");
				// The Java HashMap is wrapped as an IDictionary with string keys and
				// Java.Lang.Object values, so callers must cast or convert each value
				// themselves.
				return Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOptions), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='CancellationRequest']/method[@name='getOrderId' and count(parameter)=0]"
		[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
		public string OrderId {
			get {
				if (id_getOrderId == IntPtr.Zero)
					id_getOrderId = JNIEnv.GetMethodID (class_ref, "getOrderId", "()Ljava/lang/String;");
				// Same string conversion as AuthCode, using the getOrderId method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
