/*
 * Wraps a Java order manager object in a sealed C# class so managed code can drive it through JNI.
 * Each member looks up its JNI method ID once and keeps it in its own static field. It then turns
 * C# strings and dictionaries into local Java references and packs every argument into a stack
 * array of JValue in the exact order of the Java signature. It calls the method on the wrapped
 * Handle and frees its own local references in a finally block. Results come back as wrapped Java
 * objects that take over the returned reference, or, for bind, checkout and cancel calls that
 * return void, only through the listener passed in. All instances share the class handle and the
 * method IDs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Cielo.Sdk.Order
{
	/// <summary>
	/// Ties this class to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, because it stands for a Java class that already exists rather than one
	/// defined here.
	/// </summary>
	[Register ("cielo/sdk/order/OrderManager", DoNotGenerateAcw=true)]
	public sealed unsafe class OrderManager : Java.Lang.Object, IBaseOrderManager
	{
		/// <summary>
		/// Holds the Java class handle once FindClass has looked it up; it starts as IntPtr.Zero
		/// and is filled in through the ref argument of the getter below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every static call goes through this property, so the class is
		/// found once and then reused by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("cielo/sdk/order/OrderManager", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for; it must name
		/// the same class as ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed side of the same pairing: the managed type that matches the Java class returned
		/// by ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (OrderManager); }
		}

		/// <summary>
		/// Used when a Java OrderManager already exists and only a managed wrapper is needed;
		/// transfer says whether the wrapper takes over the given reference or keeps its own.
		/// </summary>
		internal OrderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes credentials and a context, looked up on the
		/// first construction and shared by every later one.
		/// </summary>
		static IntPtr id_ctor_Lcielo_orders_domain_Credentials_Landroid_content_Context_;
		/// <summary>
		/// Creates a new Java OrderManager from credentials and an Android context; the base call
		/// starts the wrapper with no handle so that this body can create the Java object itself.
		/// </summary>
		[Register (".ctor", "(Lcielo/orders/domain/Credentials;Landroid/content/Context;)V", "")]
		public OrderManager (Cielo.Orders.Domain.Credentials credentials, Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when this wrapper is being attached to a Java object
			// that exists already; then nothing more is created and that object is kept.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on this method's stack and is valid only until the method
			// returns, which is enough because the Java constructor runs inside the calls below.
			JValue* __args = stackalloc JValue [2];
			// Order follows the constructor signature, credentials first and context second; the
			// JValue slots must never be reordered independently of that signature string.
			__args [0] = new JValue (credentials);
			__args [1] = new JValue (context);
			if (GetType () != typeof (OrderManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcielo/orders/domain/Credentials;Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcielo/orders/domain/Credentials;Landroid/content/Context;)V", __args);
				return;
			}

			// JNI names every constructor "<init>", so the lookup uses that name together with the
			// full parameter signature to pick this constructor.
			if (id_ctor_Lcielo_orders_domain_Credentials_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcielo_orders_domain_Credentials_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcielo/orders/domain/Credentials;Landroid/content/Context;)V");
			// Start creates the Java object and returns a local reference; TransferLocalRef lets
			// the wrapper take that reference over, so Handle is set before construction is
			// finished.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcielo_orders_domain_Credentials_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Finish uses the same class, constructor ID and argument array as Start; a signature
			// changed in one of these places but not in the others would make the two halves
			// disagree.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcielo_orders_domain_Credentials_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Separate cached IDs for getContext and setContext, each filled in the first time its own
		/// accessor runs.
		/// </summary>
		static IntPtr id_getContext;
		static IntPtr id_setContext_Landroid_content_Context_;
		/// <summary>
		/// Reads or replaces the Android context held by the Java object; once the setter has run,
		/// the getter returns the new context rather than the one given to the constructor.
		/// </summary>
		public Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// Zero means the ID has not been looked up yet; after the first lookup every later
				// read reuses it. Two threads racing here both look up the same method and store
				// the same ID.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper it yields owns that reference and the caller has nothing to free.
				return Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
			set {
				if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
					id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
				// One-slot argument array for the single Context parameter of setContext, passed
				// by the wrapped object's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, __args);
			}
		}

		/// <summary>
		/// Only a getter exists, so through this wrapper the credentials stay those given to the
		/// constructor.
		/// </summary>
		static IntPtr id_getCredentials;
		public Cielo.Orders.Domain.Credentials Credentials {
			[Register ("getCredentials", "()Lcielo/orders/domain/Credentials;", "GetGetCredentialsHandler")]
			get {
				if (id_getCredentials == IntPtr.Zero)
					id_getCredentials = JNIEnv.GetMethodID (class_ref, "getCredentials", "()Lcielo/orders/domain/Credentials;");
				// Same ownership rule as the Context getter: the returned Credentials wrapper
				// takes over the reference from the call.
				return Java.Lang.Object.GetObject<Cielo.Orders.Domain.Credentials> (JNIEnv.CallObjectMethod (Handle, id_getCredentials), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method IDs come from GetStaticMethodID; JNI keeps static and instance method IDs
		/// apart, so these can only be used with the static call forms below.
		/// </summary>
		static IntPtr id_getVersionCode;
		static IntPtr id_setVersionCode_I;
		/// <summary>
		/// Static property that reads and writes a value on the Java class itself, so every
		/// OrderManager in the process sees the same number, and no instance or binding is needed
		/// to use it.
		/// </summary>
		public static int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetStaticMethodID (class_ref, "getVersionCode", "()I");
				// A static call passes class_ref where instance calls pass Handle.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getVersionCode);
			}
			[Register ("setVersionCode", "(I)V", "GetSetVersionCode_IHandler")]
			set {
				if (id_setVersionCode_I == IntPtr.Zero)
					id_setVersionCode_I = JNIEnv.GetStaticMethodID (class_ref, "setVersionCode", "(I)V");
				// The int crosses as a JNI int, signature letter I, in the single slot
				// setVersionCode expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setVersionCode_I, __args);
			}
		}

		/// <summary>
		/// Cached ID for bind, keyed by name and full signature, as every ID in this class is.
		/// </summary>
		static IntPtr id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_;
		/// <summary>
		/// Starts binding the Java object to the order service with the given context; the call
		/// returns void, so the caller learns how binding went only through bindListener.
		/// </summary>
		[Register ("bind", "(Landroid/content/Context;Lcielo/sdk/order/ServiceBindListener;)V", "")]
		public void Bind (Android.Content.Context context, IServiceBindListener bindListener)
		{
			if (id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ == IntPtr.Zero)
				id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_ = JNIEnv.GetMethodID (class_ref, "bind", "(Landroid/content/Context;Lcielo/sdk/order/ServiceBindListener;)V");
			// Context goes first and listener second, matching the bind signature; wrapped objects
			// are passed by their handles, so this method creates no reference that it would have
			// to delete.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (bindListener);
			// Like every instance call here, this goes to Handle, which the constructor must have
			// set; the wrapper itself holds no binding state.
			JNIEnv.CallVoidMethod (Handle, id_bind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_, __args);
		}

		/// <summary>
		/// One cached ID per overload: JNI picks a method by name and full signature, so each
		/// cancelOrder variant needs its own field and its own lookup.
		/// </summary>
		static IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Cancels a payment of an order, given the order ID and a Payment object; the call returns
		/// void and the outcome reaches the caller only through cancellationListener.
		/// </summary>
		[Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;Lcielo/sdk/order/cancellation/CancellationListener;)V", "")]
		public void CancelOrder (Android.Content.Context context, string orderId, Cielo.Sdk.Order.Payment.Payment payment, Cielo.Sdk.Order.Cancellation.ICancellationListener cancellationListener)
		{
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// NewString makes a Java string held by a local reference; it is created before the
			// try so the finally block always has it to delete.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Four slots, one per parameter group in the signature: Context, String, Payment
				// and CancellationListener, in that order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_orderId);
				__args [2] = new JValue (payment);
				__args [3] = new JValue (cancellationListener);
				JNIEnv.CallVoidMethod (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
			} finally {
				// Each native frame holds only a limited number of local references, so every one
				// made here is released, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// Variant with a long value between payment and listener; the J in the signature marks
		/// that 64-bit argument.
		/// </summary>
		static IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Same as the four-argument cancel, with an extra value passed as a Java long.
		/// </summary>
		[Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLcielo/sdk/order/cancellation/CancellationListener;)V", "")]
		public void CancelOrder (Android.Content.Context context, string orderId, Cielo.Sdk.Order.Payment.Payment payment, long value, Cielo.Sdk.Order.Cancellation.ICancellationListener cancellationListener)
		{
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLcielo/sdk/order/cancellation/CancellationListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Five slots: the long sits at index 3, after payment and before the listener,
				// mirroring where J appears in the signature.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_orderId);
				__args [2] = new JValue (payment);
				__args [3] = new JValue (value);
				__args [4] = new JValue (cancellationListener);
				JNIEnv.CallVoidMethod (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// Variant that adds merchantCode as a second Java string, after the value and before the
		/// listener.
		/// </summary>
		static IntPtr id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Cancels with order ID, payment, value and merchantCode; as with the other cancels, the
		/// result arrives through the listener.
		/// </summary>
		[Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLjava/lang/String;Lcielo/sdk/order/cancellation/CancellationListener;)V", "")]
		public void CancelOrder (Android.Content.Context context, string orderId, Cielo.Sdk.Order.Payment.Payment payment, long value, string merchantCode, Cielo.Sdk.Order.Cancellation.ICancellationListener cancellationListener)
		{
			if (id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLjava/lang/String;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// Two strings mean two local references; both are freed in the finally block below.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_merchantCode = JNIEnv.NewString (merchantCode);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_orderId);
				__args [2] = new JValue (payment);
				__args [3] = new JValue (value);
				// merchantCode goes in slot 4, between value and listener; orderId and
				// merchantCode are both strings, so a swap between them still compiles and still
				// reaches Java, but with the wrong meaning.
				__args [4] = new JValue (native_merchantCode);
				__args [5] = new JValue (cancellationListener);
				JNIEnv.CallVoidMethod (Handle, id_cancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_merchantCode);
			}
		}

		/// <summary>
		/// ID for the cancel overload that takes one request object instead of separate fields.
		/// </summary>
		static IntPtr id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_;
		/// <summary>
		/// Takes a CancellationRequest object in place of separate fields; this method makes no
		/// strings, so there is nothing to free and no try block.
		/// </summary>
		[Register ("cancelOrder", "(Lcielo/orders/domain/CancellationRequest;Lcielo/sdk/order/cancellation/CancellationListener;)V", "")]
		public void CancelOrder (Cielo.Orders.Domain.CancellationRequest cancellationRequest, Cielo.Sdk.Order.Cancellation.ICancellationListener cancellationListener)
		{
			if (id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ == IntPtr.Zero)
				id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_ = JNIEnv.GetMethodID (class_ref, "cancelOrder", "(Lcielo/orders/domain/CancellationRequest;Lcielo/sdk/order/cancellation/CancellationListener;)V");
			// Request first and listener second, as in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (cancellationRequest);
			__args [1] = new JValue (cancellationListener);
			JNIEnv.CallVoidMethod (Handle, id_cancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_, __args);
		}

		/// <summary>
		/// ID for the checkout that takes a whole CheckoutRequest.
		/// </summary>
		static IntPtr id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Starts checkout from a CheckoutRequest object; like every checkout overload it returns
		/// void and reports only through paymentListener.
		/// </summary>
		[Register ("checkoutOrder", "(Lcielo/orders/domain/CheckoutRequest;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (Cielo.Orders.Domain.CheckoutRequest checkoutRequest, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Lcielo/orders/domain/CheckoutRequest;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Both arguments are wrapped objects passed by their existing handles, so this method
			// makes no local reference of its own.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (checkoutRequest);
			__args [1] = new JValue (paymentListener);
			JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_, __args);
		}

		/// <summary>
		/// ID for the shortest checkout, keyed by order ID only.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Checks out an existing order given only its ID and a listener.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// The order ID string is the only reference this overload makes, freed in the finally
			// block.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for the checkout that adds an amount and a payment code.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds the amount as a long and a PaymentCodeType object for the payment kind; the Java
		/// parameter type is PaymentCode.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Four slots in signature order: orderId, value, paymentCode, listener; here the
				// listener comes last.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				__args [3] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for the same checkout with ec added after the listener.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Same as the previous overload plus ec, but in this Java signature ec follows the
		/// listener, so the arguments must be packed in that order.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			// ec needs its own local reference, created next to the order ID and freed with it.
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				__args [3] = new JValue (paymentListener);
				// ec fills the last slot, index 4, after the listener, as the signature requires.
				__args [4] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for the checkout with installments, email and ec.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Fuller form with installments and email; here ec comes before the listener, the opposite
		/// of the overload above, so position rules differ between overloads.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, int installments, string email, string ec, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Three strings are made up front, orderId, email and ec, and all three are deleted in
			// the finally block.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				// Seven slots matching the signature groups String, J, PaymentCode, I, String,
				// String, PaymentListener; for a value of 1500 and 3 installments, 1500 lands in
				// slot 1 as a 64-bit long and 3 in slot 3 as a 32-bit int.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				__args [3] = new JValue (installments);
				// email and ec are strings placed side by side; the compiler cannot tell them
				// apart, so their slots must follow the signature exactly.
				__args [4] = new JValue (native_email);
				__args [5] = new JValue (native_ec);
				__args [6] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for the fullest payment-code checkout, with an options map.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Same as the form above with an options map added before the listener; the Java method
		/// declares that parameter as java.util.HashMap.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, int installments, string email, string ec, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_ec = JNIEnv.NewString (ec);
			// ToLocalJniHandle turns the managed dictionary into a Java map held by a local
			// reference, which is deleted with the strings below.
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Eight slots; options sits at index 6, right before the listener.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				__args [3] = new JValue (installments);
				__args [4] = new JValue (native_email);
				__args [5] = new JValue (native_ec);
				__args [6] = new JValue (native_options);
				__args [7] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_ec);
				// The map reference is freed like the strings, so each added reference type still
				// has exactly one delete.
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for the checkout with payment code and options only.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Payment code plus options, without installments, email or ec.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			// The options dictionary becomes a local Java map reference, freed in the finally
			// block.
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				// options goes in slot 3, between paymentCode and the listener.
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for payment code and options with ec after the listener.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Payment code and options, with ec after the listener as in the other overloads that end
		/// in ec.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.PaymentCodeType paymentCode, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			// The map is made between the two strings here; all three are freed below regardless
			// of the order they were made in.
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentCode);
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				// ec takes the last slot, index 5, after the listener.
				__args [5] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkout by order ID and amount.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Checks out by order ID and amount, with no payment code argument.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Three slots: order ID, the long amount and the listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for the checkout where the payment kind comes as two strings.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Gives the payment kind as two strings, primaryCode and secondaryCode, in place of a
		/// PaymentCodeType object.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			// Three strings, orderId, primaryCode and secondaryCode, all of the same type, so a
			// swap of any two compiles.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				// primaryCode must stay ahead of secondaryCode, as in the signature.
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with installments.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds installments after the two codes.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			try {
				// Six slots in signature order: string, long, string, string, int, listener.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				// installments goes in slot 4 as a JNI int, right after the codes.
				__args [4] = new JValue (installments);
				__args [5] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with installments and email.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds email after installments and before the listener.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			// email adds a fourth local reference, so the finally block below frees four.
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (installments);
				// email takes slot 5, after installments.
				__args [5] = new JValue (native_email);
				__args [6] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with email and ec.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds ec after email and before the listener, so here too ec precedes the listener.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, string ec, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			IntPtr native_email = JNIEnv.NewString (email);
			// Five strings are made; each one is paired with one delete in the finally block.
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				// Eight slots: ec sits at index 6, and the listener stays last at index 7.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (installments);
				__args [5] = new JValue (native_email);
				__args [6] = new JValue (native_ec);
				__args [7] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for the largest overload, which has every field plus options.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Takes every field plus options, nine arguments in all.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, string ec, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_ec = JNIEnv.NewString (ec);
			// Options is the last reference made and is freed with the five strings.
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Nine slots: orderId 0, value 1, primaryCode 2, secondaryCode 3, installments 4,
				// email 5, ec 6, options 7, listener 8.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (installments);
				__args [5] = new JValue (native_email);
				__args [6] = new JValue (native_ec);
				__args [7] = new JValue (native_options);
				__args [8] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				// Six local references are freed here, five strings and the map; a new string or
				// map parameter needs its own delete here too.
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_ec);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with email and options, without ec.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Codes, installments, email and options, without ec.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Eight slots, with options in slot 6 where the overload above has ec.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (installments);
				__args [5] = new JValue (native_email);
				__args [6] = new JValue (native_options);
				__args [7] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with installments and options.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Codes, installments and options, without email or ec.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Seven slots; options follows installments directly.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (installments);
				__args [5] = new JValue (native_options);
				__args [6] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for the two-code checkout with options only.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Codes and options, without installments, email or ec.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_primaryCode = JNIEnv.NewString (primaryCode);
			IntPtr native_secondaryCode = JNIEnv.NewString (secondaryCode);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Six slots: options in slot 4 and listener in slot 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_primaryCode);
				__args [3] = new JValue (native_secondaryCode);
				__args [4] = new JValue (native_options);
				__args [5] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_primaryCode);
				JNIEnv.DeleteLocalRef (native_secondaryCode);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for checkout by order ID, amount and options.
		/// </summary>
		static IntPtr id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Order ID, amount and options only, with no payment code of either kind.
		/// </summary>
		[Register ("checkoutOrder", "(Ljava/lang/String;JLjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrder (string orderId, long value, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrder", "(Ljava/lang/String;JLjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				// Four slots: string, long, map and listener, in signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (native_options);
				__args [3] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for checkoutOrderAdm, a separate Java method from checkoutOrder with its own
		/// signatures.
		/// </summary>
		static IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// checkoutOrderAdm with order ID, amount and installments; the result reaches the caller
		/// through paymentListener.
		/// </summary>
		[Register ("checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderAdm (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for checkoutOrderAdm with ec.
		/// </summary>
		static IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Adds ec after the listener.
		/// </summary>
		[Register ("checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderAdm (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				// ec fills slot 4, the last one.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				__args [4] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkoutOrderAdm with options.
		/// </summary>
		static IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds options before the listener.
		/// </summary>
		[Register ("checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderAdm (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			// The options map is a local reference, freed with the order ID.
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for checkoutOrderAdm with options and ec.
		/// </summary>
		static IntPtr id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Options before the listener and ec after it.
		/// </summary>
		[Register ("checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderAdm (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				// Six slots: options at 3, listener at 4, ec at 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				__args [5] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkoutOrderBnk, another Java method with the same argument shapes as
		/// checkoutOrderAdm.
		/// </summary>
		static IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// checkoutOrderBnk with order ID, amount and installments, reporting through
		/// paymentListener.
		/// </summary>
		[Register ("checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderBnk (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Four slots: string, long, int and listener.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for checkoutOrderBnk with ec.
		/// </summary>
		static IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Adds ec after the listener.
		/// </summary>
		[Register ("checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderBnk (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				// ec is in the last slot, index 4.
				__args [4] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkoutOrderBnk with options.
		/// </summary>
		static IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds options before the listener.
		/// </summary>
		[Register ("checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderBnk (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				// options fills slot 3, after installments.
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for checkoutOrderBnk with options and ec.
		/// </summary>
		static IntPtr id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Options before the listener and ec after it, three local references in all.
		/// </summary>
		[Register ("checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderBnk (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				__args [5] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				// All three references are freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkoutOrderStore, which takes the same argument shapes as the Adm and Bnk
		/// calls.
		/// </summary>
		static IntPtr id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// checkoutOrderStore with order ID, amount and installments.
		/// </summary>
		[Register ("checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderStore (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				// Four slots in signature order, listener last.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for checkoutOrderStore with ec.
		/// </summary>
		static IntPtr id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Adds ec after the listener.
		/// </summary>
		[Register ("checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderStore (string orderId, long value, int installments, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (paymentListener);
				// ec goes in the last slot, index 4.
				__args [4] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for checkoutOrderStore with options.
		/// </summary>
		static IntPtr id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_;
		/// <summary>
		/// Adds options before the listener.
		/// </summary>
		[Register ("checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "")]
		public void CheckoutOrderStore (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				// options takes slot 3.
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		/// <summary>
		/// ID for checkoutOrderStore with options and ec.
		/// </summary>
		static IntPtr id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_;
		/// <summary>
		/// Options before the listener and ec after it.
		/// </summary>
		[Register ("checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "")]
		public void CheckoutOrderStore (string orderId, long value, int installments, IDictionary<string, Java.Lang.Object> options, Cielo.Sdk.Order.Payment.IPaymentListener paymentListener, string ec)
		{
			if (id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_options = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (options);
			IntPtr native_ec = JNIEnv.NewString (ec);
			try {
				// Six slots: options at 3, listener at 4, ec at 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_orderId);
				__args [1] = new JValue (value);
				__args [2] = new JValue (installments);
				__args [3] = new JValue (native_options);
				__args [4] = new JValue (paymentListener);
				__args [5] = new JValue (native_ec);
				JNIEnv.CallVoidMethod (Handle, id_checkoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_options);
				JNIEnv.DeleteLocalRef (native_ec);
			}
		}

		/// <summary>
		/// ID for createDraftOrder, which returns an object rather than void.
		/// </summary>
		static IntPtr id_createDraftOrder_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java side to create an Order for the given reference string and returns it
		/// wrapped; unlike checkout, the result comes back straight from the call.
		/// </summary>
		[Register ("createDraftOrder", "(Ljava/lang/String;)Lcielo/orders/domain/Order;", "")]
		public Cielo.Orders.Domain.Order CreateDraftOrder (string reference)
		{
			if (id_createDraftOrder_Ljava_lang_String_ == IntPtr.Zero)
				id_createDraftOrder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createDraftOrder", "(Ljava/lang/String;)Lcielo/orders/domain/Order;");
			// The reference string is the only local reference made here.
			IntPtr native_reference = JNIEnv.NewString (reference);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_reference);
				// The return sits inside the try, so the finally block still deletes
				// native_reference after the result has been wrapped.
				return Java.Lang.Object.GetObject<Cielo.Orders.Domain.Order> (JNIEnv.CallObjectMethod (Handle, id_createDraftOrder_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_reference);
			}
		}

		/// <summary>
		/// ID for findOrder, keyed by a long and two strings.
		/// </summary>
		static IntPtr id_findOrder_JLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Looks up an order by amount, authCode and cieloCode; the Java method returns a
		/// ParcelableOrder, a different type from the Order that CreateDraftOrder returns.
		/// </summary>
		[Register ("findOrder", "(JLjava/lang/String;Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;", "")]
		public Cielo.Orders.Aidl.ParcelableOrder FindOrder (long amount, string authCode, string cieloCode)
		{
			if (id_findOrder_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_findOrder_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findOrder", "(JLjava/lang/String;Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;");
			IntPtr native_authCode = JNIEnv.NewString (authCode);
			IntPtr native_cieloCode = JNIEnv.NewString (cieloCode);
			try {
				JValue* __args = stackalloc JValue [3];
				// amount comes first here, as a long, unlike the checkout calls where the order ID
				// leads.
				__args [0] = new JValue (amount);
				__args [1] = new JValue (native_authCode);
				__args [2] = new JValue (native_cieloCode);
				// The returned reference is taken over by the wrapper before the finally block
				// frees the two strings.
				return Java.Lang.Object.GetObject<Cielo.Orders.Aidl.ParcelableOrder> (JNIEnv.CallObjectMethod (Handle, id_findOrder_JLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_authCode);
				JNIEnv.DeleteLocalRef (native_cieloCode);
			}
		}

		/// <summary>
		/// ID for placeOrder.
		/// </summary>
		static IntPtr id_placeOrder_Lcielo_orders_domain_Order_;
		/// <summary>
		/// Hands an Order to the Java side and returns its answer as a Java Boolean object, not a
		/// C# bool, so callers read it through BooleanValue().
		/// </summary>
		[Register ("placeOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;", "")]
		public Java.Lang.Boolean PlaceOrder (Cielo.Orders.Domain.Order order)
		{
			if (id_placeOrder_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_placeOrder_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "placeOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (order);
			// The boxed Boolean wrapper takes over the returned reference.
			return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_placeOrder_Lcielo_orders_domain_Order_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for refreshOrdersFromServer.
		/// </summary>
		static IntPtr id_refreshOrdersFromServer;
		/// <summary>
		/// Takes no arguments and returns nothing, so it uses the CallVoidMethod form without an
		/// argument array.
		/// </summary>
		[Register ("refreshOrdersFromServer", "()V", "")]
		public void RefreshOrdersFromServer ()
		{
			if (id_refreshOrdersFromServer == IntPtr.Zero)
				id_refreshOrdersFromServer = JNIEnv.GetMethodID (class_ref, "refreshOrdersFromServer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refreshOrdersFromServer);
		}

		/// <summary>
		/// ID for retrieveOrderById.
		/// </summary>
		static IntPtr id_retrieveOrderById_Ljava_lang_String_;
		/// <summary>
		/// Fetches a single order by its ID and returns it as a ParcelableOrder, the same type
		/// FindOrder returns.
		/// </summary>
		[Register ("retrieveOrderById", "(Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;", "")]
		public Cielo.Orders.Aidl.ParcelableOrder RetrieveOrderById (string orderId)
		{
			if (id_retrieveOrderById_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveOrderById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveOrderById", "(Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;");
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_orderId);
				// Wrapped inside the try, so the order ID string is freed after the result is
				// taken.
				return Java.Lang.Object.GetObject<Cielo.Orders.Aidl.ParcelableOrder> (JNIEnv.CallObjectMethod (Handle, id_retrieveOrderById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// ID for retrieveOrders, which takes two ints.
		/// </summary>
		static IntPtr id_retrieveOrders_II;
		/// <summary>
		/// Fetches one page of orders as a ResultOrders object; pageSize comes first and page
		/// second, and since both are int, a swap compiles without warning.
		/// </summary>
		[Register ("retrieveOrders", "(II)Lcielo/orders/domain/ResultOrders;", "")]
		public Cielo.Orders.Domain.ResultOrders RetrieveOrders (int pageSize, int page)
		{
			if (id_retrieveOrders_II == IntPtr.Zero)
				id_retrieveOrders_II = JNIEnv.GetMethodID (class_ref, "retrieveOrders", "(II)Lcielo/orders/domain/ResultOrders;");
			// For a pageSize of 20 and page 2, slot 0 holds 20 and slot 1 holds 2, as the (II)
			// signature expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pageSize);
			__args [1] = new JValue (page);
			return Java.Lang.Object.GetObject<Cielo.Orders.Domain.ResultOrders> (JNIEnv.CallObjectMethod (Handle, id_retrieveOrders_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for retrievePaymentType.
		/// </summary>
		static IntPtr id_retrievePaymentType_Landroid_content_Context_;
		/// <summary>
		/// Returns the available payment types for a context as a list of PrimaryProduct.
		/// </summary>
		[Register ("retrievePaymentType", "(Landroid/content/Context;)Ljava/util/List;", "")]
		public IList<Cielo.Orders.Domain.Product.PrimaryProduct> RetrievePaymentType (Android.Content.Context context)
		{
			if (id_retrievePaymentType_Landroid_content_Context_ == IntPtr.Zero)
				id_retrievePaymentType_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "retrievePaymentType", "(Landroid/content/Context;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// JavaList.FromJniHandle wraps the returned java.util.List as an IList and takes over
			// its local reference.
			return JavaList<Cielo.Orders.Domain.Product.PrimaryProduct>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_retrievePaymentType_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for unbind.
		/// </summary>
		static IntPtr id_unbind;
		/// <summary>
		/// Counterpart of Bind, with no arguments; this wrapper keeps no binding state of its own,
		/// so the binding lives entirely on the Java object.
		/// </summary>
		[Register ("unbind", "()V", "")]
		public void Unbind ()
		{
			if (id_unbind == IntPtr.Zero)
				id_unbind = JNIEnv.GetMethodID (class_ref, "unbind", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unbind);
		}

		/// <summary>
		/// ID for updateOrder, which shares placeOrder's signature shape.
		/// </summary>
		static IntPtr id_updateOrder_Lcielo_orders_domain_Order_;
		/// <summary>
		/// Sends a changed Order to the Java side and, like PlaceOrder, returns a Java Boolean
		/// object rather than a C# bool.
		/// </summary>
		[Register ("updateOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;", "")]
		public Java.Lang.Boolean UpdateOrder (Cielo.Orders.Domain.Order order)
		{
			if (id_updateOrder_Lcielo_orders_domain_Order_ == IntPtr.Zero)
				id_updateOrder_Lcielo_orders_domain_Order_ = JNIEnv.GetMethodID (class_ref, "updateOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (order);
			// The returned Boolean wrapper owns the reference from the call.
			return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_updateOrder_Lcielo_orders_domain_Order_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
