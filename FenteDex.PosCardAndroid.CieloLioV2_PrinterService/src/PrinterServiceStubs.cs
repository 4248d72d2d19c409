// The printer service's AIDL stubs, which this assembly's type registrations map the
// cielo/printer/service $Stub classes to; they live here, where its __TypeRegistrations looks them up.
using System;
using Android.Runtime;

namespace Cielo.Printer.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.printer.service']/class[@name='IPrinterCommunicationService.Stub']"
	// Registered through Java.Interop.__TypeRegistrations (cielo/printer/service/IPrinterCommunicationService$Stub).
	public class PrinterCommunicationServiceStub : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The $ marks Stub as a class nested in IPrinterCommunicationService, which is how
				// JNI names nested classes.
				return JNIEnv.FindClass ("cielo/printer/service/IPrinterCommunicationService$Stub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterCommunicationServiceStub); }
		}

		/// <summary>
		/// With only a protected constructor that takes a Java reference, instances come from
		/// wrapping existing Java objects, through subclasses or the runtime. C# code does not
		/// create new Java objects here.
		/// </summary>
		protected PrinterCommunicationServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.printer.service']/class[@name='IPrinterCommunicationServiceCallback.Stub']"
	// Registered through Java.Interop.__TypeRegistrations (cielo/printer/service/IPrinterCommunicationServiceCallback$Stub).
	public class PrinterCommunicationServiceCallbackStub : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Same nested-class naming, here for the Stub inside
				// IPrinterCommunicationServiceCallback.
				return JNIEnv.FindClass ("cielo/printer/service/IPrinterCommunicationServiceCallback$Stub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterCommunicationServiceCallbackStub); }
		}

		/// <summary>
		/// Like the other stubs, this class has no members that call Java; it gives the registered
		/// Java class a managed type to be wrapped into.
		/// </summary>
		protected PrinterCommunicationServiceCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cielo.printer.service']/class[@name='IPrinterOperationCallback.Stub']"
	// Registered through Java.Interop.__TypeRegistrations (cielo/printer/service/IPrinterOperationCallback$Stub).
	public class PrinterOperationCallbackStub : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Lookup for the Stub nested in IPrinterOperationCallback, cached in this class's
				// own java_class_handle, separate from the other two stubs.
				return JNIEnv.FindClass ("cielo/printer/service/IPrinterOperationCallback$Stub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterOperationCallbackStub); }
		}

		protected PrinterOperationCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
