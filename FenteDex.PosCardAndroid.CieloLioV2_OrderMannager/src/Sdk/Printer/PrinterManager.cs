/*
 * Wraps the Java PrinterManager so C# code can print text, multi-column text, images, bar codes
 * and QR codes. The Context-taking constructor creates the Java object through JNI. Each print
 * method resolves its Java method ID once into a static field and turns C# strings, arrays and
 * style collections into temporary JNI local references. It then calls the Java method with the
 * listener handle as the last argument and frees those references in a finally block. Every print
 * method returns void, so results reach the caller only through the IPrinterListener.
 */
using System;
using Android.Runtime;

namespace Cielo.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.sdk.printer']/class[@name='PrinterManager']"
	[global::Android.Runtime.Register ("cielo/sdk/printer/PrinterManager", DoNotGenerateAcw=true)]
	public sealed class PrinterManager : global::Java.Lang.Object
	{

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with the ref argument caches the class in java_class_handle on first
				// access, so later reads reuse it.
				return JNIEnv.FindClass ("cielo/sdk/printer/PrinterManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterManager); }
		}

		/// <summary>
		/// Used when wrapping an existing Java PrinterManager; transfer says whether this wrapper
		/// takes over the caller's reference.
		/// </summary>
		internal PrinterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PrinterManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound by the time this body runs, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The context's handle is passed, or a null Java reference when context is null.
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			if (GetType () != typeof (PrinterManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Creation is split in two. StartCreateInstance allocates the object and returns a
			// local reference, which SetHandle takes over. FinishCreateInstance then runs the
			// <init> constructor on that object.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// These IDs belong to the class, not to an instance, so they are static. Each is looked up
		/// on first use and shared by every PrinterManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_printBarCode_Ljava_lang_String_IIIZLcielo_sdk_order_PrinterListener_;
		static IntPtr id_printImage_Landroid_graphics_Bitmap_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_;
		static IntPtr id_printMultipleColumnText_arrayLjava_lang_String_Ljava_util_List_Lcielo_sdk_order_PrinterListener_;
		static IntPtr id_printQrCode_Ljava_lang_String_IILcielo_sdk_order_PrinterListener_;
		static IntPtr id_printText_Ljava_lang_String_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_;
		[Register ("printBarCode", "(Ljava/lang/String;IIIZLcielo/sdk/order/PrinterListener;)V", "")]
		public unsafe void PrintBarCode (string text, int align, int width, int height, bool showContent, global::Cielo.Sdk.Order.IPrinterListener printerListener)
		{
			if (id_printBarCode_Ljava_lang_String_IIIZLcielo_sdk_order_PrinterListener_ == IntPtr.Zero)
				id_printBarCode_Ljava_lang_String_IIIZLcielo_sdk_order_PrinterListener_ = JNIEnv.GetMethodID (class_ref, "printBarCode", "(Ljava/lang/String;IIIZLcielo/sdk/order/PrinterListener;)V");
			// NewString makes a local reference that must be freed; the finally block releases it
			// even when the Java call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (align);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (showContent);
				__args [5] = new JValue (printerListener);
				JNIEnv.CallVoidMethod (Handle, id_printBarCode_Ljava_lang_String_IIIZLcielo_sdk_order_PrinterListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		[Register ("printImage", "(Landroid/graphics/Bitmap;Ljava/util/Map;Lcielo/sdk/order/PrinterListener;)V", "")]
		public unsafe void PrintImage (global::Android.Graphics.Bitmap image, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> style, global::Cielo.Sdk.Order.IPrinterListener printerListener)
		{
			if (id_printImage_Landroid_graphics_Bitmap_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_ == IntPtr.Zero)
				id_printImage_Landroid_graphics_Bitmap_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_ = JNIEnv.GetMethodID (class_ref, "printImage", "(Landroid/graphics/Bitmap;Ljava/util/Map;Lcielo/sdk/order/PrinterListener;)V");
			// The C# dictionary becomes a Java Map local reference for this call only, and is
			// released in finally.
			IntPtr native_style = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (style);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (image);
				__args [1] = new JValue (native_style);
				__args [2] = new JValue (printerListener);
				JNIEnv.CallVoidMethod (Handle, id_printImage_Landroid_graphics_Bitmap_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_style);
			}
		}

		[Register ("printMultipleColumnText", "([Ljava/lang/String;Ljava/util/List;Lcielo/sdk/order/PrinterListener;)V", "")]
		public unsafe void PrintMultipleColumnText (string[] stringArray, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>> style, global::Cielo.Sdk.Order.IPrinterListener printerListener)
		{
			if (id_printMultipleColumnText_arrayLjava_lang_String_Ljava_util_List_Lcielo_sdk_order_PrinterListener_ == IntPtr.Zero)
				id_printMultipleColumnText_arrayLjava_lang_String_Ljava_util_List_Lcielo_sdk_order_PrinterListener_ = JNIEnv.GetMethodID (class_ref, "printMultipleColumnText", "([Ljava/lang/String;Ljava/util/List;Lcielo/sdk/order/PrinterListener;)V");
			// Each call builds a fresh Java String[] and a Java List of Maps from the C# values.
			IntPtr native_stringArray = JNIEnv.NewArray (stringArray);
			IntPtr native_style = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>>.ToLocalJniHandle (style);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringArray);
				__args [1] = new JValue (native_style);
				__args [2] = new JValue (printerListener);
				JNIEnv.CallVoidMethod (Handle, id_printMultipleColumnText_arrayLjava_lang_String_Ljava_util_List_Lcielo_sdk_order_PrinterListener_, __args);
			} finally {
				// After the call, the Java array's elements are copied back into stringArray
				// before its local reference is freed. Both the copy and the release run only when
				// a C# array was passed.
				if (stringArray != null) {
					JNIEnv.CopyArray (native_stringArray, stringArray);
					JNIEnv.DeleteLocalRef (native_stringArray);
				}
				JNIEnv.DeleteLocalRef (native_style);
			}
		}

		[Register ("printQrCode", "(Ljava/lang/String;IILcielo/sdk/order/PrinterListener;)V", "")]
		public unsafe void PrintQrCode (string text, int align, int size, global::Cielo.Sdk.Order.IPrinterListener printerListener)
		{
			if (id_printQrCode_Ljava_lang_String_IILcielo_sdk_order_PrinterListener_ == IntPtr.Zero)
				id_printQrCode_Ljava_lang_String_IILcielo_sdk_order_PrinterListener_ = JNIEnv.GetMethodID (class_ref, "printQrCode", "(Ljava/lang/String;IILcielo/sdk/order/PrinterListener;)V");
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Four slots (text, align, size and listener) matching
				// "(Ljava/lang/String;IILcielo/sdk/order/PrinterListener;)V".
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (align);
				__args [2] = new JValue (size);
				__args [3] = new JValue (printerListener);
				JNIEnv.CallVoidMethod (Handle, id_printQrCode_Ljava_lang_String_IILcielo_sdk_order_PrinterListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		[Register ("printText", "(Ljava/lang/String;Ljava/util/Map;Lcielo/sdk/order/PrinterListener;)V", "")]
		public unsafe void PrintText (string text, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> style, global::Cielo.Sdk.Order.IPrinterListener printerListener)
		{
			if (id_printText_Ljava_lang_String_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_ == IntPtr.Zero)
				id_printText_Ljava_lang_String_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_ = JNIEnv.GetMethodID (class_ref, "printText", "(Ljava/lang/String;Ljava/util/Map;Lcielo/sdk/order/PrinterListener;)V");
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_style = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (style);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (native_style);
				__args [2] = new JValue (printerListener);
				JNIEnv.CallVoidMethod (Handle, id_printText_Ljava_lang_String_Ljava_util_Map_Lcielo_sdk_order_PrinterListener_, __args);
			} finally {
				// Both temporary references are released whether or not printText threw.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_style);
			}
		}
	}
}
