/*
 * Wraps a Java order object so .NET code can read an order's amounts, items, payments, status and
 * dates, change its notes, number, reference and update time, and drive it with calls such as
 * place, pay, approve, reject, close and cancel. Every member follows one path: it resolves the
 * Java class through class_ref, looks up a JNI method ID on first use and caches it in a static
 * field, converts .NET arguments into JNI values, invokes the method on Handle, and wraps the
 * returned reference. Any Java strings it creates for arguments are released in finally blocks,
 * and returned references are handed to wrappers that take ownership of them.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Cielo.Sdk.Order.Payment;
using Java.Lang;
using Java.Util;
using Cielo.Orders.Aidl;

namespace Cielo.Orders.Domain	{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']"
	[global::Android.Runtime.Register ("cielo/orders/domain/Order", DoNotGenerateAcw=true)]
	public sealed class Order : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the cached JNI class reference for the Java order class, which class_ref fills on
		/// first use and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below goes through this, so the class is resolved by name only
		/// while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/orders/domain/Order", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET counterpart of ThresholdClass; the two must describe the same bound class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Order); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java order reference without creating a new Java
		/// object; transfer says whether this wrapper takes ownership of that reference.
		/// </summary>
		internal Order (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/constructor[@name='Order' and count(parameter)=1 and parameter[1][@type='cielo.orders.aidl.ParcelableOrder']]"
		[Register (".ctor", "(Lcielo/orders/aidl/ParcelableOrder;)V", "")]
		public unsafe Order (ParcelableOrder parcelableOrder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, and
			// creating a second Java object would leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// The single JNI argument is the ParcelableOrder wrapper; a null argument becomes a
			// null Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (parcelableOrder);
			if (GetType () != typeof (Order)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcielo/orders/aidl/ParcelableOrder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcielo/orders/aidl/ParcelableOrder;)V", __args);
				return;
			}

			// The constructor ID is looked up once and shared by every later construction through
			// this static field.
			if (id_ctor_Lcielo_orders_aidl_ParcelableOrder_ == IntPtr.Zero)
				id_ctor_Lcielo_orders_aidl_ParcelableOrder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcielo/orders/aidl/ParcelableOrder;)V");
			// Creation takes two steps: StartCreateInstance allocates the Java object and returns
			// a local reference, which SetHandle takes over with TransferLocalRef.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcielo_orders_aidl_ParcelableOrder_, __args), JniHandleOwnership.TransferLocalRef);
			// This step runs the Java constructor with the same arguments on the object already
			// bound to Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcielo_orders_aidl_ParcelableOrder_, __args);
		}
		/// <summary>
		/// Static fields such as this start as IntPtr.Zero, and each member fills its own field on
		/// first call, so the JNI lookup by name and signature happens once per process rather than
		/// once per call.
		/// </summary>
		static IntPtr id_ctor_Lcielo_orders_aidl_ParcelableOrder_;
		static IntPtr id_getCreatedAt;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getCreatedAt' and count(parameter)=0]"
		public global::Java.Util.Date CreatedAt {
			[Register ("getCreatedAt", "()Ljava/util/Date;", "GetGetCreatedAtHandler")]
			get {
				// A zero ID means getCreatedAt has not been looked up yet; every getter and method
				// below uses this same lazy cache.
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()Ljava/util/Date;");
				// TransferLocalRef hands the local reference returned by the call to the Date
				// wrapper, so the reference is released by the wrapper and not leaked in the local
				// reference table.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getCreatedAt), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getId;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getId' and count(parameter)=0]"
		public string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// The returned Java string is converted to a .NET string, and TransferLocalRef
				// lets the conversion release the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getItems;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getItems' and count(parameter)=0]"
		public IList<global::Cielo.Orders.Domain.Item> Items {
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/List;");
				// The Java list reference is wrapped as an IList of Item, and TransferLocalRef
				// hands ownership of that reference to the wrapper.
				return global::Android.Runtime.JavaList<global::Cielo.Orders.Domain.Item>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getNotes;
		static IntPtr id_setNotes_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getNotes' and count(parameter)=0]"
		public unsafe string Notes {
			[Register ("getNotes", "()Ljava/lang/String;", "GetGetNotesHandler")]
			get {
				if (id_getNotes == IntPtr.Zero)
					id_getNotes = JNIEnv.GetMethodID (class_ref, "getNotes", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNotes), JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setNotes", "(Ljava/lang/String;)V", "GetSetNotes_Ljava_lang_String_Handler")]
			set {
				if (id_setNotes_Ljava_lang_String_ == IntPtr.Zero)
					id_setNotes_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNotes", "(Ljava/lang/String;)V");
				// A Java string is created for the new notes value; it is a local reference that
				// must be released after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setNotes_Ljava_lang_String_, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference for the string is
					// always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getNumber;
		static IntPtr id_setNumber_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getNumber' and count(parameter)=0]"
		public unsafe string Number {
			[Register ("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler")]
			get {
				if (id_getNumber == IntPtr.Zero)
					id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNumber), JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
			set {
				if (id_setNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNumber", "(Ljava/lang/String;)V");
				// Same pattern as Notes: create a Java string, call setNumber, then release the
				// string in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setNumber_Ljava_lang_String_, __args);
				} finally {
					// Released in finally so a failing setNumber call does not leave the string
					// reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getPaidAmount;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getPaidAmount' and count(parameter)=0]"
		public long PaidAmount {
			[Register ("getPaidAmount", "()J", "GetGetPaidAmountHandler")]
			get {
				if (id_getPaidAmount == IntPtr.Zero)
					id_getPaidAmount = JNIEnv.GetMethodID (class_ref, "getPaidAmount", "()J");
				// The result is a Java long returned as a primitive, so there is no reference to
				// release.
				return JNIEnv.CallLongMethod (Handle, id_getPaidAmount);
			}
		}

		static IntPtr id_getPayments;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getPayments' and count(parameter)=0]"
		public IList<Payment> Payments {
			[Register ("getPayments", "()Ljava/util/List;", "GetGetPaymentsHandler")]
			get {
				if (id_getPayments == IntPtr.Zero)
					id_getPayments = JNIEnv.GetMethodID (class_ref, "getPayments", "()Ljava/util/List;");
				// The payment list comes back as a Java list reference and is wrapped as an IList
				// of Payment with ownership transferred.
				return global::Android.Runtime.JavaList<Payment>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPayments), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPendingAmount;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getPendingAmount' and count(parameter)=0]"
		public long PendingAmount {
			[Register ("getPendingAmount", "()J", "GetGetPendingAmountHandler")]
			get {
				if (id_getPendingAmount == IntPtr.Zero)
					id_getPendingAmount = JNIEnv.GetMethodID (class_ref, "getPendingAmount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPendingAmount);
			}
		}

		static IntPtr id_getPrice;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getPrice' and count(parameter)=0]"
		public long Price {
			[Register ("getPrice", "()J", "GetGetPriceHandler")]
			get {
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()J");
				// The price is read through getPrice as a primitive long with the signature "()J".
				return JNIEnv.CallLongMethod (Handle, id_getPrice);
			}
		}

		static IntPtr id_getReference;
		static IntPtr id_setReference_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getReference' and count(parameter)=0]"
		public unsafe string Reference {
			[Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler")]
			get {
				if (id_getReference == IntPtr.Zero)
					id_getReference = JNIEnv.GetMethodID (class_ref, "getReference", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getReference), JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setReference", "(Ljava/lang/String;)V", "GetSetReference_Ljava_lang_String_Handler")]
			set {
				if (id_setReference_Ljava_lang_String_ == IntPtr.Zero)
					id_setReference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReference", "(Ljava/lang/String;)V");
				// Setting Reference builds a Java string, passes it as the only argument to
				// setReference, and frees it in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setReference_Ljava_lang_String_, __args);
				} finally {
					// Always released, whether or not setReference throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getReleaseDate;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getReleaseDate' and count(parameter)=0]"
		public global::Java.Util.Date ReleaseDate {
			[Register ("getReleaseDate", "()Ljava/util/Date;", "GetGetReleaseDateHandler")]
			get {
				if (id_getReleaseDate == IntPtr.Zero)
					id_getReleaseDate = JNIEnv.GetMethodID (class_ref, "getReleaseDate", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getReleaseDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatus;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getStatus' and count(parameter)=0]"
		public global::Cielo.Orders.Domain.Status Status {
			[Register ("getStatus", "()Lcielo/orders/domain/Status;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcielo/orders/domain/Status;");
				// The Status object is wrapped from the returned reference, with ownership of that
				// local reference passed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Status> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getType;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getType' and count(parameter)=0]"
		public global::Cielo.Orders.Domain.OrderType Type {
			[Register ("getType", "()Lcielo/orders/domain/OrderType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcielo/orders/domain/OrderType;");
				// Returns the order's type as an OrderType wrapper, one of the constants that
				// OrderType exposes.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.OrderType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUpdatedAt;
		static IntPtr id_setUpdatedAt_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='getUpdatedAt' and count(parameter)=0]"
		public unsafe global::Java.Util.Date UpdatedAt {
			[Register ("getUpdatedAt", "()Ljava/util/Date;", "GetGetUpdatedAtHandler")]
			get {
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getUpdatedAt), JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setUpdatedAt", "(Ljava/util/Date;)V", "GetSetUpdatedAt_Ljava_util_Date_Handler")]
			set {
				if (id_setUpdatedAt_Ljava_util_Date_ == IntPtr.Zero)
					id_setUpdatedAt_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(Ljava/util/Date;)V");
				// The Date is passed directly as a wrapped Java object, so no local reference is
				// created here and there is nothing to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setUpdatedAt_Ljava_util_Date_, __args);
			}
		}

		static IntPtr id_addItem_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='addItem' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("addItem", "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)Lcielo/orders/domain/Item;", "")]
		public unsafe global::Cielo.Orders.Domain.Item AddItem (string sku, string name, long unitPrice, int quantity, string unitOfMeasure)
		{
			if (id_addItem_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_ == IntPtr.Zero)
				id_addItem_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)Lcielo/orders/domain/Item;");
			// Each of the three string arguments gets its own Java string reference, and all three
			// are freed together in finally.
			IntPtr native_sku = JNIEnv.NewString (sku);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_unitOfMeasure = JNIEnv.NewString (unitOfMeasure);
			try {
				// The five arguments must stay in the signature's order: sku, name, unitPrice as J
				// (long), quantity as I (int), then unitOfMeasure. Reordering them would pass
				// values into the wrong Java parameters.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_sku);
				__args [1] = new JValue (native_name);
				__args [2] = new JValue (unitPrice);
				__args [3] = new JValue (quantity);
				__args [4] = new JValue (native_unitOfMeasure);
				// The Item that addItem returns is wrapped with its local reference transferred to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Item> (JNIEnv.CallObjectMethod  (Handle, id_addItem_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three string references are deleted here even when addItem throws, so no
				// local references leak.
				JNIEnv.DeleteLocalRef (native_sku);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_unitOfMeasure);
			}
		}

		static IntPtr id_cancel;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()Z", "")]
		public bool Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()Z");
			// Returns the boolean result of the Java cancel call as is.
			return JNIEnv.CallBooleanMethod (Handle, id_cancel);
		}

		static IntPtr id_close;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Z", "")]
		public bool Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()Z");
			// Returns whatever close reports; no state is kept on the .NET side.
			return JNIEnv.CallBooleanMethod (Handle, id_close);
		}

		static IntPtr id_decreaseQuantity_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='decreaseQuantity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decreaseQuantity", "(Ljava/lang/String;)Lcielo/orders/domain/Item;", "")]
		public unsafe global::Cielo.Orders.Domain.Item DecreaseQuantity (string itemId)
		{
			if (id_decreaseQuantity_Ljava_lang_String_ == IntPtr.Zero)
				id_decreaseQuantity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "decreaseQuantity", "(Ljava/lang/String;)Lcielo/orders/domain/Item;");
			// The item ID is sent as a Java string, and the Item the Java method returns is
			// wrapped below.
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_itemId);
				// The returned Item reference is owned by the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Item> (JNIEnv.CallObjectMethod  (Handle, id_decreaseQuantity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_itemId);
			}
		}

		static IntPtr id_increaseQuantity_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='increaseQuantity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("increaseQuantity", "(Ljava/lang/String;)Lcielo/orders/domain/Item;", "")]
		public unsafe global::Cielo.Orders.Domain.Item IncreaseQuantity (string itemId)
		{
			// Mirrors DecreaseQuantity but calls increaseQuantity, with the same string handling
			// and release of the ID string.
			if (id_increaseQuantity_Ljava_lang_String_ == IntPtr.Zero)
				id_increaseQuantity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "increaseQuantity", "(Ljava/lang/String;)Lcielo/orders/domain/Item;");
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_itemId);
				return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Item> (JNIEnv.CallObjectMethod  (Handle, id_increaseQuantity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_itemId);
			}
		}

		static IntPtr id_markAsApproved;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='markAsApproved' and count(parameter)=0]"
		[Register ("markAsApproved", "()Z", "")]
		public bool MarkAsApproved ()
		{
			if (id_markAsApproved == IntPtr.Zero)
				id_markAsApproved = JNIEnv.GetMethodID (class_ref, "markAsApproved", "()Z");
			// Calls markAsApproved and passes its boolean result straight back.
			return JNIEnv.CallBooleanMethod (Handle, id_markAsApproved);
		}

		static IntPtr id_markAsPaid;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='markAsPaid' and count(parameter)=0]"
		[Register ("markAsPaid", "()Z", "")]
		public bool MarkAsPaid ()
		{
			if (id_markAsPaid == IntPtr.Zero)
				id_markAsPaid = JNIEnv.GetMethodID (class_ref, "markAsPaid", "()Z");
			// Calls markAsPaid and returns its boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_markAsPaid);
		}

		static IntPtr id_markAsRejected;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='markAsRejected' and count(parameter)=0]"
		[Register ("markAsRejected", "()Z", "")]
		public bool MarkAsRejected ()
		{
			if (id_markAsRejected == IntPtr.Zero)
				id_markAsRejected = JNIEnv.GetMethodID (class_ref, "markAsRejected", "()Z");
			// Calls markAsRejected and returns its boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_markAsRejected);
		}

		/// <summary>
		/// This ID is for the Java method paidAmount, which is separate from getPaidAmount behind
		/// the PaidAmount property; the Invoke prefix keeps the two .NET names from clashing.
		/// </summary>
		static IntPtr id_paidAmount;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='paidAmount' and count(parameter)=0]"
		[Register ("paidAmount", "()J", "")]
		public long InvokePaidAmount ()
		{
			if (id_paidAmount == IntPtr.Zero)
				id_paidAmount = JNIEnv.GetMethodID (class_ref, "paidAmount", "()J");
			// Returns the primitive long from paidAmount, so there is no reference to manage.
			return JNIEnv.CallLongMethod (Handle, id_paidAmount);
		}

		static IntPtr id_pendingAmount;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='pendingAmount' and count(parameter)=0]"
		[Register ("pendingAmount", "()J", "")]
		public long InvokePendingAmount ()
		{
			// Looks up pendingAmount, which is separate from getPendingAmount behind the
			// PendingAmount property.
			if (id_pendingAmount == IntPtr.Zero)
				id_pendingAmount = JNIEnv.GetMethodID (class_ref, "pendingAmount", "()J");
			return JNIEnv.CallLongMethod (Handle, id_pendingAmount);
		}

		static IntPtr id_place;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='place' and count(parameter)=0]"
		[Register ("place", "()Z", "")]
		public bool Place ()
		{
			if (id_place == IntPtr.Zero)
				id_place = JNIEnv.GetMethodID (class_ref, "place", "()Z");
			// Calls place and returns its boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_place);
		}

		static IntPtr id_reenter;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='reenter' and count(parameter)=0]"
		[Register ("reenter", "()Z", "")]
		public bool Reenter ()
		{
			if (id_reenter == IntPtr.Zero)
				id_reenter = JNIEnv.GetMethodID (class_ref, "reenter", "()Z");
			// Calls reenter and returns its boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_reenter);
		}

		static IntPtr id_removeAllItems;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='removeAllItems' and count(parameter)=0]"
		[Register ("removeAllItems", "()Z", "")]
		public bool RemoveAllItems ()
		{
			if (id_removeAllItems == IntPtr.Zero)
				id_removeAllItems = JNIEnv.GetMethodID (class_ref, "removeAllItems", "()Z");
			// Calls removeAllItems and returns its boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_removeAllItems);
		}

		static IntPtr id_removeItem_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeItem", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RemoveItem (string itemId)
		{
			if (id_removeItem_Ljava_lang_String_ == IntPtr.Zero)
				id_removeItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Ljava/lang/String;)Z");
			// The item ID becomes a Java string that is held only for the duration of the
			// removeItem call.
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_itemId);
				// The boolean result is stored before finally runs, so the string is released
				// before the method returns.
				return JNIEnv.CallBooleanMethod (Handle, id_removeItem_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_itemId);
			}
		}

		static IntPtr id_updateAmount;

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Order']/method[@name='updateAmount' and count(parameter)=0]"
		[Register ("updateAmount", "()V", "")]
		public void UpdateAmount ()
		{
			if (id_updateAmount == IntPtr.Zero)
				id_updateAmount = JNIEnv.GetMethodID (class_ref, "updateAmount", "()V");
			// Calls updateAmount; it returns nothing, so any result must be read afterwards
			// through the amount members.
			JNIEnv.CallVoidMethod (Handle, id_updateAmount);
		}

	}
}
