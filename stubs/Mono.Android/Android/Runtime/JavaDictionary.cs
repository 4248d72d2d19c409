// Stand-in for Android.Runtime.JavaDictionary<K, V>: a C# IDictionary<K, V> over a Java map (an
// IDictionary on the Java side), read and written through; like Java's get, a missing key reads as default.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IDictionary Map => (IDictionary) JavaVM.Get (Handle);

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		/// <summary>The handle of a Java map for dictionary: its own for a JavaDictionary, else a new java/util/HashMap of its Java keys and values.</summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary is JavaDictionary<K, V> map)
				return map.Handle;
			return dictionary == null ? IntPtr.Zero : JavaVM.Handle (dictionary.ToDictionary (pair => JavaVM.ToJava (pair.Key), pair => JavaVM.ToJava (pair.Value)));
		}

		public V this [K key] {
			get => JavaVM.FromJava<V> (Map [JavaVM.ToJava (key)]);
			set => Map [JavaVM.ToJava (key)] = JavaVM.ToJava (value);
		}

		public ICollection<K> Keys => Map.Keys.Cast<object> ().Select (JavaVM.FromJava<K>).ToList ();
		public ICollection<V> Values => Map.Values.Cast<object> ().Select (JavaVM.FromJava<V>).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (JavaVM.ToJava (key), JavaVM.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool ContainsKey (K key) => Map.Contains (JavaVM.ToJava (key));
		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key) && EqualityComparer<V>.Default.Equals (this [item.Key], item.Value);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool Remove (K key)
		{
			bool found = ContainsKey (key);
			Map.Remove (JavaVM.ToJava (key));
			return found;
		}

		public bool TryGetValue (K key, out V value)
		{
			value = this [key];
			return ContainsKey (key);
		}

		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex)
		{
			foreach (var pair in this)
				array [arrayIndex++] = pair;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry entry in Map)
				yield return new KeyValuePair<K, V> (JavaVM.FromJava<K> (entry.Key), JavaVM.FromJava<V> (entry.Value));
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
