// Stand-in for Java.Interop.TypeManager: the package lookups that each assembly's
// Java.Interop.__TypeRegistrations.RegisterPackages adds, which the stand-in Java VM calls once for
// every assembly that has one and asks when it wraps an object of a Java class in that package.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		/// <summary>Adds, for each Java package (e.g. "cielo/sdk/order"), the lookup that gives the managed type of one of its Java classes.</summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) => JavaVM.RegisterPackages (packages, lookups);

		/// <summary>The managed type name that mappings ("java/Name:Managed.Name" lines) give for javaType, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}
	}
}
