// The stand-in Java VM's classes, method ids and field ids, and how it finds the C# member that plays a
// Java method (see the rules at the top of JavaVM.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>A Java class: its JNI name and the C# type whose instances are its objects (null for one known by name only).</summary>
	sealed class JavaClass
	{
		public readonly string Name;
		public readonly Type Type;
		readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();

		JavaClass (string name, Type type)
		{
			Name = name;
			Type = type;
		}

		static readonly Dictionary<string, JavaClass> byName = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> byType = new Dictionary<Type, JavaClass> ();

		static JavaClass ()
		{
			var builtIn = new Dictionary<string, Type> {
				["java/lang/Object"] = typeof (object), ["java/lang/String"] = typeof (string), ["java/lang/Boolean"] = typeof (bool),
				["java/lang/Byte"] = typeof (sbyte), ["java/lang/Character"] = typeof (char), ["java/lang/Short"] = typeof (short),
				["java/lang/Integer"] = typeof (int), ["java/lang/Long"] = typeof (long), ["java/lang/Float"] = typeof (float),
				["java/lang/Double"] = typeof (double), ["java/lang/Throwable"] = typeof (Exception), ["java/lang/Enum"] = typeof (JavaEnum),
				["java/lang/Class"] = typeof (JavaClass), ["java/util/Date"] = typeof (DateTime), ["java/util/HashMap"] = typeof (IDictionary),
				["java/util/ArrayList"] = typeof (IList),
			};
			foreach (var pair in builtIn)
				byType [pair.Value] = byName [pair.Key] = new JavaClass (pair.Key, pair.Value);
			byName ["java/util/Map"] = byType [typeof (IDictionary)];
			byName ["java/util/List"] = byType [typeof (IList)];
			byType [typeof (Java.Lang.Object)] = byType [typeof (object)];
		}

		/// <summary>The class named name (FindClass): the one a [JavaClass] type plays, a built-in one, else one known by name only.</summary>
		public static JavaClass ForName (string name)
		{
			lock (JavaVM.Sync) {
				JavaVM.Start ();
				if (byName.TryGetValue (name, out var klass))
					return klass;
				if (JavaVM.JavaSide.TryGetValue (name, out var type) && ForType (type) is JavaClass played)
					return played;
				return byName [name] = new JavaClass (name, null);
			}
		}

		/// <summary>The class of a Java value.</summary>
		public static JavaClass Of (object value)
		{
			lock (JavaVM.Sync) {
				var type = value.GetType ();
				if (type.IsArray)
					return ForName ("[" + (Descriptor (type.GetElementType ()) ?? "Ljava/lang/Object;"));
				for (var t = type; t != typeof (object); t = t.BaseType)
					if (ForType (t) is JavaClass klass)
						return klass;
				return byType [value is IDictionary ? typeof (IDictionary) : value is IList ? typeof (IList) : typeof (object)];
			}
		}

		/// <summary>The class that type plays: a [JavaClass] type, a built-in one, or a C# peer's type (its Register name or its own).</summary>
		static JavaClass ForType (Type type)
		{
			if (byType.TryGetValue (type, out var klass))
				return klass;
			string name = type.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
			if (name == null && typeof (IJavaObject).IsAssignableFrom (type) && type.IsClass)
				name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '_');
			if (name == null)
				return null;
			klass = byType [type] = new JavaClass (name, type);
			byName.TryAdd (name, klass);
			return klass;
		}

		public JavaClass Super {
			get {
				if (Name == "java/lang/Object")
					return null;
				lock (JavaVM.Sync)
					for (var t = Type?.BaseType; t != null; t = t.BaseType)
						if (ForType (t) is JavaClass klass)
							return klass;
				return byName ["java/lang/Object"];
			}
		}

		public bool IsPeer => Type != null && typeof (IJavaObject).IsAssignableFrom (Type);

		/// <summary>IsInstanceOf: the value's type is this class's type, or it or one of its interfaces bears this class's Java name.</summary>
		public bool IsInstance (object value)
		{
			if (Name == "java/lang/Object" || (Type != null && Type.IsInstanceOfType (value)))
				return true;
			var types = new List<Type> (value.GetType ().GetInterfaces ());
			for (var t = value.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			return types.Any (t => DeclaredName (t) == Name);
		}

		static string DeclaredName (Type type) => type.GetCustomAttribute<JavaClassAttribute> (false)?.Name ?? type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>The method id for name and JNI signature. Constructors and static methods are found now; an instance method is
		/// found on each call on the object's own class (Java's virtual call), and checked now where this class has a C# type.</summary>
		public JavaMethod Method (string name, string signature, bool isStatic)
		{
			lock (JavaVM.Sync)
				if (methods.TryGetValue ((isStatic ? "static " : "") + name + signature, out var known))
					return known;
			Func<object, object[], object> bound = null;
			if (isStatic || name == "<init>" || (Type != null && !IsPeer))
				bound = Members.Find (this, name, signature, isStatic) ?? throw Members.Missing (this, name, signature);
			var method = new JavaMethod (name, signature, isStatic || name == "<init>" ? bound : null);
			lock (JavaVM.Sync)
				methods [(isStatic ? "static " : "") + name + signature] = method;
			return method;
		}

		/// <summary>The static field id for name: a public static field of that name.</summary>
		public JavaField Field (string name)
		{
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
			if (Type?.GetField (name, flags) is FieldInfo field)
				return new JavaField (() => field.GetValue (null));
			throw new MissingFieldException ($"{Name} has no static field {name}: give {Type?.FullName ?? "the class that plays it"} a public static field of that name");
		}

		/// <summary>The JNI type descriptor of a C# type, or null where it takes any object.</summary>
		public static string Descriptor (Type type)
		{
			switch (Type.GetTypeCode (type)) {
			case TypeCode.Boolean: return "Z";
			case TypeCode.Byte: case TypeCode.SByte: return "B";
			case TypeCode.Char: return "C";
			case TypeCode.Int16: return "S";
			case TypeCode.Int32: return "I";
			case TypeCode.Int64: return "J";
			case TypeCode.Single: return "F";
			case TypeCode.Double: return "D";
			case TypeCode.String: return "Ljava/lang/String;";
			}
			if (type == typeof (void))
				return "V";
			if (type.IsArray)
				return Descriptor (type.GetElementType ()) is string element ? "[" + element : null;
			return DeclaredName (type) is string name ? "L" + name + ";" : null;
		}

		/// <summary>The parameter and return descriptors of a JNI signature.</summary>
		public static (string[] Parameters, string Return) Parse (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				parameters.Add (signature.Substring (start, ++i - start));
			}
			return (parameters.ToArray (), signature.Substring (i + 1));
		}
	}

	/// <summary>A method id: a constructor or static method bound to its member, or an instance method found on each object's class.</summary>
	sealed class JavaMethod
	{
		public readonly string Name, Signature;
		public readonly string[] Parameters;
		public readonly string Return;
		readonly Func<object, object[], object> bound;

		public JavaMethod (string name, string signature, Func<object, object[], object> bound)
		{
			Name = name;
			Signature = signature;
			(Parameters, Return) = JavaClass.Parse (signature);
			this.bound = bound;
		}

		public bool IsBound => bound != null;

		public object Invoke (object self, object[] args)
		{
			if (bound != null)
				return bound (self, args);
			var klass = JavaClass.Of (self);
			var member = Members.Find (klass, Name, Signature, false) ?? throw Members.Missing (klass, Name, Signature);
			return member (self, args);
		}

		public unsafe object[] Read (JValue* args)
		{
			var values = new object [Parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].Read (Parameters [i]);
			return values;
		}
	}

	/// <summary>A static field id.</summary>
	sealed class JavaField
	{
		public readonly Func<object> Get;

		public JavaField (Func<object> get)
		{
			Get = get;
		}
	}

	static class Members
	{
		static readonly Dictionary<(JavaClass, string, bool), Func<object, object[], object>> found = new Dictionary<(JavaClass, string, bool), Func<object, object[], object>> ();

		/// <summary>What runs name and signature on an object of klass (or statically): a C# peer's registered method, a Java-side member, or one that every object has.</summary>
		public static Func<object, object[], object> Find (JavaClass klass, string name, string signature, bool isStatic)
		{
			var key = (klass, name + signature, isStatic);
			lock (JavaVM.Sync)
				if (found.TryGetValue (key, out var known))
					return known;
			Func<object, object[], object> member = null;
			if (klass.Type != null && klass.IsPeer && !isStatic)
				member = Registered (klass.Type, name, signature) ?? Everyone (name, signature);
			else if (klass.Type != null)
				member = JavaSide (klass, name, signature, isStatic) ?? (isStatic ? EnumStatic (klass.Type, name, signature) : Everyone (name, signature));
			lock (JavaVM.Sync)
				found [key] = member;
			return member;
		}

		public static Exception Missing (JavaClass klass, string name, string signature) =>
			new MissingMethodException (klass.Type == null
				? $"no C# class plays {klass.Name} (for {name}{signature}): mark one [JavaClass (\"{klass.Name}\")]"
				: $"{klass.Name} has no method {name}{signature}: write it in {klass.Type.FullName}");

		/// <summary>A C# peer's method as Android calls it: the Get...Handler that its Register connector names gives the delegate of the binding's n_ method.</summary>
		static Func<object, object[], object> Registered (Type type, string name, string signature)
		{
			var candidates = type.GetInterfaces ().SelectMany (i => i.GetMethods ()).Concat (type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
			foreach (var method in candidates) {
				var register = method.GetCustomAttribute<RegisterAttribute> ();
				if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
					continue;
				string[] connector = register.Connector.Split (':', 2);
				var invoker = connector.Length > 1 ? Type.GetType (connector [1], true) : method.DeclaringType;
				var handler = (Delegate) invoker.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes).Invoke (null, null);
				var types = handler.GetType ().GetMethod ("Invoke").GetParameters ().Select (p => p.ParameterType).ToArray ();
				bool returnsObject = signature.EndsWith (";") || signature [signature.IndexOf (')') + 1] == '[';
				return (self, args) => {
					var call = new object [types.Length];
					call [0] = IntPtr.Zero;
					call [1] = JavaVM.Handle (self);
					for (int i = 0; i < args.Length; i++)
						call [i + 2] = types [i + 2] == typeof (IntPtr) ? JavaVM.Handle (args [i]) : Convert.ChangeType (args [i], types [i + 2]);
					object result = Run (() => handler.DynamicInvoke (call));
					return returnsObject ? JavaVM.Get ((IntPtr) result) : result;
				};
			}
			return null;
		}

		/// <summary>The Java-side member that plays name and signature: the best fit of the public members so named (see JavaVM.cs).</summary>
		static Func<object, object[], object> JavaSide (JavaClass klass, string name, string signature, bool isStatic)
		{
			var (parameters, returns) = JavaClass.Parse (signature);
			var flags = BindingFlags.Public | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			var candidates = new List<MethodBase> ();
			if (name == "<init>")
				candidates.AddRange (klass.Type.GetConstructors ());
			else {
				candidates.AddRange (klass.Type.GetMethods (flags).Where (m => !m.IsSpecialName && m.DeclaringType != typeof (object) && char.ToLowerInvariant (m.Name [0]) + m.Name.Substring (1) == name));
				foreach (var property in klass.Type.GetProperties (flags)) {
					if (property.GetMethod?.IsPublic == true && (name == "get" + property.Name || (name == "is" + property.Name && property.PropertyType == typeof (bool))))
						candidates.Add (property.GetMethod);
					if (property.SetMethod?.IsPublic == true && name == "set" + property.Name)
						candidates.Add (property.SetMethod);
				}
			}
			var fits = candidates.Select (m => (Member: m, Fit: Fit (m, signature, parameters, returns))).Where (c => c.Fit >= 0).OrderByDescending (c => c.Fit).ToList ();
			if (fits.Count == 0)
				return null;
			if (fits.Count > 1 && fits [0].Fit == fits [1].Fit)
				throw new AmbiguousMatchException ($"{klass.Type.FullName}: {fits [0].Member} and {fits [1].Member} both play {name}{signature}");
			var member = fits [0].Member;
			var types = member.GetParameters ().Select (p => p.ParameterType).ToArray ();
			return (self, args) => {
				var call = new object [types.Length];
				for (int i = 0; i < call.Length; i++)
					call [i] = JavaVM.Argument (args [i], types [i]);
				return Run (() => member is ConstructorInfo constructor ? constructor.Invoke (call) : member.Invoke (self, call));
			};
		}

		/// <summary>How well a member's C# types fit a JNI signature: 2 a parameter for its very type, 1 for a boxed primitive, 0 for any object; -1 where it can't.</summary>
		static int Fit (MethodBase member, string signature, string[] parameters, string returns)
		{
			var types = member.GetParameters ().Select (p => p.ParameterType).ToArray ();
			if (types.Length != parameters.Length)
				return -1;
			int fit = 0;
			for (int i = 0; i < types.Length && fit >= 0; i++)
				fit = Fit (types [i], parameters [i]) is int one && one >= 0 ? fit + one : -1;
			var result = member is MethodInfo method ? method.ReturnType : typeof (void);
			if (fit < 0 || (returns == "V") != (result == typeof (void)))
				return -1;
			return returns == "V" ? fit : Fit (result, returns) is int r && r >= 0 ? fit + r : -1;
		}

		static int Fit (Type type, string jni)
		{
			string descriptor = JavaClass.Descriptor (type);
			if (descriptor == jni)
				return 2;
			if (jni [0] != 'L' && jni [0] != '[')
				return -1;
			if (descriptor == null)
				return 0;
			return descriptor.Length == 1 && JavaClass.ForName (jni.Substring (1, jni.Length - 2)).Type is Type boxed && JavaClass.Descriptor (boxed) == descriptor ? 1 : -1;
		}

		/// <summary>values() and valueOf(String) of a JavaEnum class.</summary>
		static Func<object, object[], object> EnumStatic (Type type, string name, string signature)
		{
			if (!typeof (JavaEnum).IsAssignableFrom (type))
				return null;
			if (name == "values" && signature.StartsWith ("()["))
				return (self, args) => JavaEnum.Values (type);
			if (name == "valueOf" && signature.StartsWith ("(Ljava/lang/String;)"))
				return (self, args) => JavaEnum.ValueOf (type, (string) args [0]);
			return null;
		}

		/// <summary>What every Java object has: toString.</summary>
		static Func<object, object[], object> Everyone (string name, string signature)
		{
			if (name + signature == "toString()Ljava/lang/String;")
				return (self, args) => ToJavaString (self);
			return null;
		}

		static string ToJavaString (object value)
		{
			switch (value) {
			case bool b:
				return b ? "true" : "false";
			case IFormattable formattable when value.GetType ().IsPrimitive:
				return formattable.ToString (null, System.Globalization.CultureInfo.InvariantCulture);
			}
			if (value.GetType ().GetMethod ("ToString", Type.EmptyTypes).DeclaringType != typeof (object))
				return value.ToString ();
			return JavaClass.Of (value).Name.Replace ('/', '.') + "@" + value.GetHashCode ().ToString ("x");
		}

		/// <summary>Runs a reflected call, letting the callee's own exception through.</summary>
		static object Run (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}
}
