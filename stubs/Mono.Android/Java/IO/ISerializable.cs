// Stand-in for java.io.Serializable.
using System;
using Android.Runtime;

namespace Java.IO
{
	/// <summary>
	/// Gives only the Java name, unlike Mono.Android, which also names an ISerializableInvoker
	/// connector.
	/// </summary>
	[Register ("java/io/Serializable")]
	public interface ISerializable : IJavaObject, IDisposable
	{
	}
}
