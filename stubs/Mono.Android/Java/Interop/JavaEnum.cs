// Base of a Java-side enum (see JavaVM.cs): the constants are the public static readonly fields of the
// subclass's own type, in the order they are declared.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Interop
{
	public abstract class JavaEnum
	{
		static readonly Dictionary<Type, JavaEnum[]> constants = new Dictionary<Type, JavaEnum[]> ();

		static JavaEnum[] Constants (Type type)
		{
			lock (constants) {
				if (!constants.TryGetValue (type, out var all))
					constants [type] = all = type.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == type).Select (f => (JavaEnum) f.GetValue (null)).ToArray ();
				return all;
			}
		}

		public string Name () => GetType ().GetFields (BindingFlags.Public | BindingFlags.Static).First (f => f.GetValue (null) == this).Name;

		public int Ordinal () => Array.IndexOf (Constants (GetType ()), this);

		public override string ToString () => Name ();

		/// <summary>values(): a new array of the constants of type.</summary>
		public static Array Values (Type type)
		{
			var all = Constants (type);
			var array = Array.CreateInstance (type, all.Length);
			Array.Copy (all, array, all.Length);
			return array;
		}

		/// <summary>valueOf(name): the constant of that name; Java's IllegalArgumentException for none.</summary>
		public static JavaEnum ValueOf (Type type, string name) =>
			Constants (type).FirstOrDefault (c => c.Name () == name) ?? throw new ArgumentException ($"No enum constant {type.FullName}.{name}");
	}
}
