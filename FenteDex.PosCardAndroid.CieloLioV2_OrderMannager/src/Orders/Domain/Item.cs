/*
 * Wraps a Java item object so managed code can create items, read and change their fields, and
 * adjust their quantity. The public constructor turns three strings into Java strings, builds the
 * Java object in two steps and then frees those temporary references; the internal constructor
 * only adopts an existing reference. Every other member follows one pattern: look up a method ID
 * once into a static field, call it on Handle, then convert the result. String setters create a
 * Java string for the call and delete it afterwards, while ints and longs travel directly inside a
 * JValue.
 */
namespace Cielo.Orders.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']"
	[global::Android.Runtime.Register ("cielo/orders/domain/Item", DoNotGenerateAcw=true)]
	public sealed class Item : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Global class reference that FindClass fills on first use through class_ref and that
		/// every member of this class then shares.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		/// <summary>
		/// Static method IDs, one per Java method or overload. Each stays zero until its member
		/// first runs, and zero is the only sign that GetMethodID still has to be called. Because
		/// the fields are static, one lookup serves every instance.
		/// </summary>
		static global::System.IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_;
		static global::System.IntPtr id_getAmount;
		static global::System.IntPtr id_getDescription;
		static global::System.IntPtr id_setDescription_Ljava_lang_String_;
		static global::System.IntPtr id_getDetails;
		static global::System.IntPtr id_setDetails_Ljava_lang_String_;
		static global::System.IntPtr id_getId;
		static global::System.IntPtr id_getName;
		static global::System.IntPtr id_setName_Ljava_lang_String_;
		static global::System.IntPtr id_getQuantity;
		static global::System.IntPtr id_setQuantity_I;
		static global::System.IntPtr id_getReference;
		static global::System.IntPtr id_setReference_Ljava_lang_String_;
		static global::System.IntPtr id_getSku;
		static global::System.IntPtr id_setSku_Ljava_lang_String_;
		static global::System.IntPtr id_getUnitOfMeasure;
		static global::System.IntPtr id_setUnitOfMeasure_Ljava_lang_String_;
		static global::System.IntPtr id_getUnitPrice;
		static global::System.IntPtr id_setUnitPrice_J;
		static global::System.IntPtr id_decreaseQuantity;
		static global::System.IntPtr id_decreaseQuantity_I;
		static global::System.IntPtr id_increaseQuantity;
		static global::System.IntPtr id_increaseQuantity_I;
		/// <summary>
		/// Every method-ID lookup goes through this property, so the Java class is always resolved
		/// before an ID is requested from it.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("cielo/orders/domain/Item", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Item); }
		}

		/// <summary>
		/// Adopts a Java reference that already exists without running any Java constructor;
		/// transfer says whether the wrapper takes that reference over or leaves it with the
		/// caller.
		/// </summary>
		internal Item (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/constructor[@name='Item' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)V", "")]
		public unsafe Item (string? sku, string? name, long unitPrice, int quantity, string? unitOfMeasure)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle, so a non-zero Handle here means a Java object is
			// already attached to this instance, and building a second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// All three Java strings are created before the try block so the finally block can
			// delete their local references whether construction succeeds or throws; the nullable
			// parameter types let any of them be null.
			global::System.IntPtr native_sku = global::Android.Runtime.JNIEnv.NewString (sku);
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			global::System.IntPtr native_unitOfMeasure = global::Android.Runtime.JNIEnv.NewString (unitOfMeasure);
			try {
				// The slots follow the JNI signature order: sku, name, unit price as a Java long
				// (J), quantity as a Java int (I), then unit of measure. For example, Item("A1",
				// "Pen", 250, 3, "un") puts 250 in slot 2 and 3 in slot 3; swapping those slots
				// would mismatch the signature's types.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (native_sku);
				__args [1] = new global::Android.Runtime.JValue (native_name);
				__args [2] = new global::Android.Runtime.JValue (unitPrice);
				__args [3] = new global::Android.Runtime.JValue (quantity);
				__args [4] = new global::Android.Runtime.JValue (native_unitOfMeasure);
				if (GetType () != typeof (Item)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)V", __args);
					return;
				}

				// The constructor is looked up under the JNI name <init> with the full
				// five-parameter signature, and its ID is cached like the getter IDs.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;)V");
				// Creation is split in two: the allocated object is attached to this wrapper
				// through SetHandle first, and only then does FinishCreateInstance run the Java
				// constructor on that same handle. TransferLocalRef hands the new local reference
				// over to the wrapper.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_JILjava_lang_String_, __args);
			} finally {
				// Frees the three temporary argument strings on every path, including a throwing
				// Java constructor; the long and int arguments need no cleanup because they hold
				// values, not references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sku);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unitOfMeasure);
			}
		}

		/// <summary>
		/// Amount has only a getter, so its value is whatever the Java getAmount method returns;
		/// unlike UnitPrice, it cannot be set from managed code.
		/// </summary>
		public long Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAmount", "()J", "GetGetAmountHandler")]
			get {
				// The ID is looked up lazily, so a member that is never used never triggers a
				// lookup for its method.
				if (id_getAmount == global::System.IntPtr.Zero)
					id_getAmount = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAmount", "()J");
				return global::Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getAmount);
			}
		}

		/// <summary>
		/// Description pairs a getter and a setter bound to two Java methods with separate cached
		/// IDs. Details, Name, Reference, Sku and UnitOfMeasure repeat the same read and write
		/// pattern.
		/// </summary>
		public unsafe string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == global::System.IntPtr.Zero)
					id_getDescription = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// GetString reads the text and takes over the returned local reference through
				// TransferLocalRef, so no local reference is left behind after the read.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDescription), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				if (id_setDescription_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)V");
				// Each assignment creates a fresh Java string, which the finally block deletes
				// even if the Java setter throws; the string? type allows null to be assigned.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The single JValue carries the string reference as the one argument that the
					// (Ljava/lang/String;)V signature expects.
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setDescription_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same getter and setter pattern as Description, bound to getDetails and setDetails.
		/// </summary>
		public unsafe string? Details {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler")]
			get {
				if (id_getDetails == global::System.IntPtr.Zero)
					id_getDetails = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDetails", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDetails), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDetails", "(Ljava/lang/String;)V", "GetSetDetails_Ljava_lang_String_Handler")]
			set {
				if (id_setDetails_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setDetails_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDetails", "(Ljava/lang/String;)V");
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setDetails_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Id has only a getter, and the public constructor takes no ID either, so this wrapper
		/// gives no way to set it.
		/// </summary>
		public unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == global::System.IntPtr.Zero)
					id_getId = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Name is read and written through getName and setName; the constructor's name argument
		/// reaches the same Java object at creation.
		/// </summary>
		public unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == global::System.IntPtr.Zero)
					id_getName = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setName_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Quantity crosses as a 32-bit int in both directions. The setter needs no try/finally
		/// because the value travels inside the JValue itself, not as a reference.
		/// </summary>
		public unsafe int Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getQuantity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQuantity", "()I", "GetGetQuantityHandler")]
			get {
				if (id_getQuantity == global::System.IntPtr.Zero)
					id_getQuantity = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getQuantity", "()I");
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getQuantity);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setQuantity", "(I)V", "GetSetQuantity_IHandler")]
			set {
				// setQuantity is looked up with the (I)V signature; it is a different Java method
				// from the increase and decrease overloads, which have IDs of their own.
				if (id_setQuantity_I == global::System.IntPtr.Zero)
					id_setQuantity_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setQuantity", "(I)V");
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setQuantity_I, new global::Android.Runtime.JValue (value));
			}
		}

		/// <summary>
		/// Reference follows the Description pattern through getReference and setReference; it is
		/// not among the constructor's arguments.
		/// </summary>
		public unsafe string? Reference {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getReference' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler")]
			get {
				if (id_getReference == global::System.IntPtr.Zero)
					id_getReference = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getReference", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getReference), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setReference' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setReference", "(Ljava/lang/String;)V", "GetSetReference_Ljava_lang_String_Handler")]
			set {
				if (id_setReference_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setReference_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setReference", "(Ljava/lang/String;)V");
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setReference_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Sku is given once at construction and can be changed later through setSku.
		/// </summary>
		public unsafe string? Sku {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getSku' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")]
			get {
				if (id_getSku == global::System.IntPtr.Zero)
					id_getSku = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSku", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSku), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setSku' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSku", "(Ljava/lang/String;)V", "GetSetSku_Ljava_lang_String_Handler")]
			set {
				if (id_setSku_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setSku_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setSku", "(Ljava/lang/String;)V");
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setSku_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UnitOfMeasure is also set by the constructor's last argument and can be replaced later
		/// through setUnitOfMeasure.
		/// </summary>
		public unsafe string? UnitOfMeasure {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getUnitOfMeasure' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUnitOfMeasure", "()Ljava/lang/String;", "GetGetUnitOfMeasureHandler")]
			get {
				if (id_getUnitOfMeasure == global::System.IntPtr.Zero)
					id_getUnitOfMeasure = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getUnitOfMeasure", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getUnitOfMeasure), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setUnitOfMeasure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setUnitOfMeasure", "(Ljava/lang/String;)V", "GetSetUnitOfMeasure_Ljava_lang_String_Handler")]
			set {
				if (id_setUnitOfMeasure_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_setUnitOfMeasure_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setUnitOfMeasure", "(Ljava/lang/String;)V");
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setUnitOfMeasure_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UnitPrice is a Java long in both directions, matching the J in both signatures; for
		/// example, assigning 1999 sends 1999 unchanged through the JValue, and the getter returns
		/// the Java value as a 64-bit long.
		/// </summary>
		public unsafe long UnitPrice {
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='getUnitPrice' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUnitPrice", "()J", "GetGetUnitPriceHandler")]
			get {
				if (id_getUnitPrice == global::System.IntPtr.Zero)
					id_getUnitPrice = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getUnitPrice", "()J");
				return global::Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getUnitPrice);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='setUnitPrice' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setUnitPrice", "(J)V", "GetSetUnitPrice_JHandler")]
			set {
				if (id_setUnitPrice_J == global::System.IntPtr.Zero)
					id_setUnitPrice_J = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setUnitPrice", "(J)V");
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setUnitPrice_J, new global::Android.Runtime.JValue (value));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='decreaseQuantity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("decreaseQuantity", "()V", "")]
		public unsafe void DecreaseQuantity ()
		{
			// The no-argument overload and the int overload are separate Java methods, told apart
			// only by their signatures ()V and (I)V, so each keeps its own cached ID; reusing one
			// ID for the other would call the wrong method.
			if (id_decreaseQuantity == global::System.IntPtr.Zero)
				id_decreaseQuantity = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "decreaseQuantity", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_decreaseQuantity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='decreaseQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("decreaseQuantity", "(I)V", "")]
		public unsafe void DecreaseQuantity (int quantity)
		{
			if (id_decreaseQuantity_I == global::System.IntPtr.Zero)
				id_decreaseQuantity_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "decreaseQuantity", "(I)V");
			// The quantity goes to Java as given; any check on its value is left to the Java
			// method.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_decreaseQuantity_I, new global::Android.Runtime.JValue (quantity));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='increaseQuantity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("increaseQuantity", "()V", "")]
		public unsafe void IncreaseQuantity ()
		{
			// IncreaseQuantity mirrors DecreaseQuantity: a no-argument overload and an int
			// overload, each with its own cached ID.
			if (id_increaseQuantity == global::System.IntPtr.Zero)
				id_increaseQuantity = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "increaseQuantity", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_increaseQuantity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.orders.domain']/class[@name='Item']/method[@name='increaseQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("increaseQuantity", "(I)V", "")]
		public unsafe void IncreaseQuantity (int quantity)
		{
			if (id_increaseQuantity_I == global::System.IntPtr.Zero)
				id_increaseQuantity_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "increaseQuantity", "(I)V");
			// As in DecreaseQuantity(int), the argument is wrapped in a JValue and any range rule
			// is left to the Java side.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_increaseQuantity_I, new global::Android.Runtime.JValue (quantity));
		}
	}
}
