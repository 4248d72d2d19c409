// Stand-in for Xamarin.Android's Java.Lang.Object: the base of every Java peer and binding wrapper
// (see Java/Interop/JavaVM.cs). A C# object made through the parameterless constructor is its own Java
// peer and gets its handle the first time one is asked for; a wrapper carries its Java object's handle.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;
		readonly bool peer;
		bool disposed;

		public Object ()
		{
			peer = true;
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle {
			get {
				if (peer && handle == IntPtr.Zero && !disposed)
					handle = JavaVM.NewHandle (this);
				return handle;
			}
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		/// <summary>The Java class whose members a wrapper calls (its object's own class unless a binding names it).</summary>
		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (Handle);

		protected virtual Type ThresholdType => GetType ();

		/// <summary>The C# object for a handle: the peer itself for a C# peer, else a new wrapper of the registered type that type takes.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			object value = JavaVM.Get (handle);
			if (value == null || value is IJavaObject)
				return (IJavaObject) value;
			var wrapper = JavaVM.WrapperType (value, type ?? typeof (Object));
			try {
				return (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>A wrapper's Java toString; a C# peer's own text.</summary>
		public override string ToString ()
		{
			if (peer || Handle == IntPtr.Zero)
				return base.ToString ();
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Lets go of the handle; a C# peer leaves the Java VM's table.</summary>
		protected virtual void Dispose (bool disposing)
		{
			if (peer)
				JavaVM.Forget (this);
			disposed = true;
			handle = IntPtr.Zero;
		}
	}
}
