// Stand-in for Android.Runtime.JavaList<T>: a C# IList<T> over a Java list (an IList on the Java side),
// read and written through as elements are asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList Items => (IList) JavaVM.Get (Handle);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		/// <summary>The handle of a Java list for items: its own for a JavaList, else a new java/util/ArrayList of their Java values.</summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items is JavaList<T> list)
				return list.Handle;
			return items == null ? IntPtr.Zero : JavaVM.Handle (items.Select (item => JavaVM.ToJava (item)).ToList ());
		}

		public T this [int index] {
			get => JavaVM.FromJava<T> (Items [index]);
			set => Items [index] = JavaVM.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (JavaVM.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) => Items.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaVM.ToJava (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T[] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
