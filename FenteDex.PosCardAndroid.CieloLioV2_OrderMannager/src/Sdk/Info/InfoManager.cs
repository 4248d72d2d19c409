/*
 * Wraps a Java info object that C# code creates with its no-argument constructor and then queries
 * for device model, battery level and settings. Each query is forwarded to the Java instance
 * through a lazily cached method ID, and the two methods that take a Context pass the Android
 * context through as their single JNI argument. Returned objects are wrapped as managed peers that
 * own the local reference handed back by Java.
 */
using Android.Runtime;
using System;
namespace Cielo.Sdk.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.sdk.info']/class[@name='InfoManager']"
	[global::Android.Runtime.Register ("cielo/sdk/info/InfoManager", DoNotGenerateAcw=true)]
	public sealed class InfoManager : global::Java.Lang.Object {
		
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cielo/sdk/info/InfoManager", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (InfoManager); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference instead of creating a new object.
		/// </summary>
		internal InfoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cielo.sdk.info']/class[@name='InfoManager']/constructor[@name='InfoManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public InfoManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass, creation goes through that subclass's type so its own Java
			// class is instantiated.
			if (GetType () != typeof (InfoManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			
			// The plain path caches the no-argument <init> ID, then allocates the object and runs
			// its constructor in two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		static IntPtr id_getDeviceModel;
		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.sdk.info']/class[@name='InfoManager']/method[@name='getDeviceModel' and count(parameter)=0]"
		public Cielo.Orders.Domain.DeviceModel DeviceModel {
			[Register ("getDeviceModel", "()Lcielo/orders/domain/DeviceModel;", "GetGetDeviceModelHandler")]
			get {
				if (id_getDeviceModel == IntPtr.Zero)
					id_getDeviceModel = JNIEnv.GetMethodID (class_ref, "getDeviceModel", "()Lcielo/orders/domain/DeviceModel;");
				// Each read calls getDeviceModel again and wraps a fresh result; nothing is cached
				// on the C# side.
				return global::Java.Lang.Object.GetObject<Cielo.Orders.Domain.DeviceModel> (JNIEnv.CallObjectMethod (Handle, id_getDeviceModel), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr id_getBatteryLevel_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.sdk.info']/class[@name='InfoManager']/method[@name='getBatteryLevel' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBatteryLevel", "(Landroid/content/Context;)F", "")]
		public unsafe float GetBatteryLevel (global::Android.Content.Context context)
		{
			if (id_getBatteryLevel_Landroid_content_Context_ == IntPtr.Zero)
				id_getBatteryLevel_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getBatteryLevel", "(Landroid/content/Context;)F");
			JValue* __args = stackalloc JValue [1];
			// The Context is passed as a Java object reference through the one-slot argument
			// array.
			__args [0] = new JValue (context);
			// The signature ends in F, a Java float, which is returned unchanged as a C# float.
			return JNIEnv.CallFloatMethod (Handle, id_getBatteryLevel_Landroid_content_Context_, __args);
		}
		
		static IntPtr id_getSettings_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cielo.sdk.info']/class[@name='InfoManager']/method[@name='getSettings' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSettings", "(Landroid/content/Context;)Lcielo/orders/domain/Settings;", "")]
		public unsafe global::Cielo.Orders.Domain.Settings GetSettings (global::Android.Content.Context context)
		{
			if (id_getSettings_Landroid_content_Context_ == IntPtr.Zero)
				id_getSettings_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getSettings", "(Landroid/content/Context;)Lcielo/orders/domain/Settings;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The returned settings object is wrapped with TransferLocalRef, so the managed
			// Settings peer owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Cielo.Orders.Domain.Settings> (JNIEnv.CallObjectMethod (Handle, id_getSettings_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
