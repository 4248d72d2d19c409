// Stand-in for java.lang.Throwable: a Java exception as a C# exception. Its Java object is any C#
// exception thrown on the Java side, which is also its InnerException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (null, JavaVM.Get (handle) as System.Exception)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

		/// <summary>The Java getMessage of the exception.</summary>
		public override string Message => Handle == IntPtr.Zero ? base.Message
			: JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Handle = IntPtr.Zero;
		}
	}
}
