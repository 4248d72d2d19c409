// Stand-in for java.lang.Integer: its Java object is a boxed int.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Integer (int value) : base (JavaVM.Handle (value), JniHandleOwnership.DoNotTransfer)
		{
		}

		public int IntValue () => (int) JavaVM.Get (Handle);

		/// <summary>Java's unsigned base-16 text of the value, lowercase, no leading zeros (-1 gives "ffffffff").</summary>
		public static string ToHexString (int i) => ((uint) i).ToString ("x");
	}
}
