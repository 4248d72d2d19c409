// Stand-in for Android.Runtime's IJavaObject, JniHandleOwnership and JNINativeWrapper (see Java/Interop/JavaVM.cs).
using System;

namespace Android.Runtime
{
	/// <summary>A C# object that stands for a Java object: a binding wrapper or a C# peer.</summary>
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>What a receiver does with a handle it is given; the stand-in counts no references, so all are alike.</summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public static class JNINativeWrapper
	{
		/// <summary>The delegate that Java calls for a registered method: the stand-in calls it as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
