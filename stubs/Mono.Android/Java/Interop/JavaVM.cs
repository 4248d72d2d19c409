/*
 * Stand-in for the Java VM that Android runs beside Mono: Java objects live in this process, in one
 * handle table, and the binding reaches them through JNIEnv as it would reach Java.
 *
 * Handles and values. Every Java object has one IntPtr handle (the same object keeps its handle). Its
 * object is a plain C# value: java/lang/String a string; Integer, Long, Boolean... a boxed int, long,
 * bool...; java/util/HashMap an IDictionary (Dictionary<object, object> when C# hands one over);
 * java/util/ArrayList an IList (List<object>); a Java array a C# array; java/util/Date a DateTime;
 * java/lang/Throwable any Exception; every other Java object an instance of the C# class that plays its
 * Java class. A C# object made through Java.Lang.Object's parameterless constructor (the app's listener,
 * an Activity, a Bitmap) is its own Java peer and stands in the table itself; a binding wrapper, made with
 * (IntPtr, JniHandleOwnership), only carries the handle of the object it wraps.
 *
 * Writing the Java side of a Java class (stubs/CieloLio):
 * - A C# class marked [JavaClass ("cielo/orders/domain/Order")]. The runtime finds it in every assembly of
 *   the app's folder that references Mono.Android. A Java subclass extends the C# class of its superclass.
 * - Names: a public method plays the Java method named as it is with a lower-case first letter (AddItem
 *   plays addItem); a public property X plays getX (isX for a bool) and setX; public constructors play
 *   <init>; static members play static methods; a public static field plays the static field of its
 *   exact name (DEBITO_AVISTA).
 * - Signatures: of the members so named, the one whose C# types fit the JNI signature that the binding asks
 *   for is called: bool Z, sbyte B, char C, short S, int I, long J, float F, double D, void V, string
 *   Ljava/lang/String;, a [JavaClass] or [Register] type its own name (Android.Content.Context is
 *   Landroid/content/Context;), arrays [ of these; any other reference type (object, IDictionary, IList,
 *   Exception, IntPtr...) takes any object. The closest fit wins; no two may fit alike.
 * - Values: parameters receive Java values as above (a Java-side object, a C# peer such as the app's
 *   listener or Activity, a string, a boxed Integer, an IDictionary whose keys and values are Java values,
 *   an IList, a string[]...), or the handle itself for an IntPtr parameter. A return value is a Java value
 *   the same way (a bool answers Ljava/lang/Boolean;). JavaVM.Handle (value) and JavaVM.Get (handle) turn
 *   one into the other. Give each Java name one class: the last one read would play it.
 * - Enums: derive from JavaEnum and declare the constants as public static readonly fields of the class,
 *   in order: name(), ordinal(), toString(), values() and valueOf(String) come with it.
 * - Calling back: JavaVM.Call (listener, "onPayment", "(Lcielo/orders/domain/Order;)V", order) calls a
 *   Java method on any Java object. On a C# peer it does what Android does: it takes the [Register] of the
 *   peer's interface method with that name and signature, gets the delegate from the Get...Handler that
 *   the connector names, and invokes it with (IntPtr.Zero, peer handle, argument handles...), so the
 *   binding's n_ method runs; on a Java-side object it calls the member as above.
 * - Exceptions: an exception thrown on the Java side (any C# exception) reaches the binding's caller as a
 *   Java.Lang.Throwable whose Message is its message and whose InnerException is the exception itself.
 * - toString of every object is the C# ToString (lower case for a bool, "name@hash" where the class does
 *   not override it).
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>Marks a C# class (or interface) as the Java side of the Java class it names, e.g. "cielo/orders/domain/Order".</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public static class JavaVM
	{
		internal static readonly object Sync = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static long last;

		/// <summary>The handle of a Java value (IntPtr.Zero for null); a binding wrapper or C# peer gives its own.</summary>
		public static IntPtr Handle (object value) => value is IJavaObject java ? java.Handle : NewHandle (value);

		internal static IntPtr NewHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (Sync) {
				if (!handles.TryGetValue (value, out IntPtr handle)) {
					handle = new IntPtr (++last);
					handles.Add (value, handle);
					objects.Add (handle, value);
				}
				return handle;
			}
		}

		/// <summary>The Java value that a handle stands for (null for IntPtr.Zero).</summary>
		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (Sync)
				if (objects.TryGetValue (handle, out object value))
					return value;
			throw new ArgumentException ($"0x{handle:x} is no Java object's handle (was it disposed?)");
		}

		internal static void Forget (object value)
		{
			lock (Sync)
				if (handles.Remove (value, out IntPtr handle))
					objects.Remove (handle);
		}

		/// <summary>Calls the Java method name with JNI signature on target (a Java value, a C# peer or a handle) and gives its Java result.</summary>
		public static object Call (object target, string name, string signature, params object[] args)
		{
			object self = target is IntPtr handle ? Get (handle) : Unwrap (target);
			if (self == null)
				throw new NullReferenceException ($"{name}{signature} called on null");
			var method = JavaClass.Of (self).Method (name, signature, false);
			args = args ?? new object [1];
			if (args.Length != method.Parameters.Length)
				throw new ArgumentException ($"{name}{signature} takes {method.Parameters.Length} arguments, not {args.Length}");
			return method.Invoke (self, args.Select (Unwrap).ToArray ());
		}

		/// <summary>The Java value itself for a binding wrapper; any other value as it is.</summary>
		static object Unwrap (object value) => value is IJavaObject java ? Get (java.Handle) : value;

		/// <summary>The Java value for a C# value: a wrapper's object, a peer itself, a new map or list for a C# one.</summary>
		internal static object ToJava (object value)
		{
			switch (value) {
			case IJavaObject java:
				return Get (java.Handle);
			case IDictionary map:
				var copy = new Dictionary<object, object> ();
				foreach (DictionaryEntry entry in map)
					copy [ToJava (entry.Key)] = ToJava (entry.Value);
				return copy;
			case IList list when !(list is Array):
				return list.Cast<object> ().Select (ToJava).ToList ();
			default:
				return value;
			}
		}

		/// <summary>The C# value of type for a Java value: a wrapper (or the peer) for a Java class, a live list or map for IList/IDictionary.</summary>
		internal static object FromJava (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (Handle (value), JniHandleOwnership.DoNotTransfer, type);
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IList<>))
				return Activator.CreateInstance (typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ()), Handle (value), JniHandleOwnership.DoNotTransfer);
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IDictionary<,>))
				return Activator.CreateInstance (typeof (JavaDictionary<,>).MakeGenericType (type.GetGenericArguments ()), Handle (value), JniHandleOwnership.DoNotTransfer);
			return type.IsInstanceOfType (value) ? value : Convert.ChangeType (value, type);
		}

		internal static T FromJava<T> (object value) => (T) FromJava (value, typeof (T));

		/// <summary>The argument for a Java-side parameter of type: the Java value, converted where it is a primitive, or its handle for IntPtr.</summary>
		internal static object Argument (object value, Type type)
		{
			if (type == typeof (IntPtr))
				return Handle (value);
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value))
				return value;
			if (value is IConvertible && type.IsPrimitive)
				return Convert.ChangeType (value, type);
			throw new InvalidCastException ($"a {JavaClass.Of (value).Name} is no {type}");
		}

		/// <summary>The exception that the binding's caller sees for one thrown on the Java side.</summary>
		internal static Exception Thrown (Exception e) => e as Java.Lang.Throwable ?? new Java.Lang.Throwable (Handle (e), JniHandleOwnership.DoNotTransfer);

		// The Java classes that C# classes play ([JavaClass]), the types the binding registers for Java names
		// ([Register] and each assembly's Java.Interop.__TypeRegistrations), and the assemblies read so far.
		internal static readonly Dictionary<string, Type> JavaSide = new Dictionary<string, Type> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly ConcurrentQueue<Assembly> loaded = new ConcurrentQueue<Assembly> ();
		static bool started;

		/// <summary>
		/// Reads every assembly not read yet (under Sync). At first, as Android does at start, it loads each
		/// assembly of the app's folder that references Mono.Android, then it reads each one loaded later.
		/// </summary>
		internal static void Start ()
		{
			if (!started) {
				started = true;
				AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => loaded.Enqueue (e.LoadedAssembly);
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					loaded.Enqueue (assembly);
				foreach (string path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
					if (ReferencesMonoAndroid (path))
						loaded.Enqueue (Assembly.Load (AssemblyName.GetAssemblyName (path)));
			}
			while (loaded.TryDequeue (out var assembly))
				Read (assembly);
		}

		static bool ReferencesMonoAndroid (string path)
		{
			try {
				using (var pe = new PEReader (File.OpenRead (path))) {
					if (!pe.HasMetadata)
						return false;
					var metadata = pe.GetMetadataReader ();
					return metadata.AssemblyReferences.Any (r => metadata.GetString (metadata.GetAssemblyReference (r).Name) == "Mono.Android");
				}
			} catch (BadImageFormatException) {
				return false;
			}
		}

		static void Read (Assembly assembly)
		{
			if (assembly.IsDynamic || !scanned.Add (assembly))
				return;
			if (assembly != typeof (JavaVM).Assembly && !assembly.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
				return;
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			foreach (var type in types) {
				if (type.GetCustomAttribute<JavaClassAttribute> (false) is JavaClassAttribute java)
					JavaSide [java.Name] = type;
				if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute register) {
					if (!registered.TryGetValue (register.Name, out var list))
						registered.Add (register.Name, list = new List<Type> ());
					list.Add (type);
				}
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		internal static void RegisterPackages (string[] names, Converter<string, Type>[] lookups)
		{
			lock (Sync)
				for (int i = 0; i < names.Length; i++)
					packages.Add (new KeyValuePair<string, Converter<string, Type>> (names [i], lookups [i]));
		}

		/// <summary>
		/// The type that wraps value for a caller that wants type: the first registered type of its Java class
		/// (or of a superclass) that is one; else, for an interface, the Invoker its Register names.
		/// </summary>
		internal static Type WrapperType (object value, Type type)
		{
			lock (Sync) {
				Start ();
				for (var klass = JavaClass.Of (value); klass != null; klass = klass.Super) {
					int slash = klass.Name.LastIndexOf ('/');
					string package = slash < 0 ? "" : klass.Name.Substring (0, slash);
					var candidates = packages.Where (p => p.Key == package).Select (p => p.Value (klass.Name)).ToList ();
					if (registered.TryGetValue (klass.Name, out var list))
						candidates.AddRange (list);
					foreach (var candidate in candidates)
						if (candidate != null && !candidate.IsAbstract && !candidate.IsInterface && !candidate.ContainsGenericParameters && type.IsAssignableFrom (candidate))
							return candidate;
				}
			}
			if (type.IsInterface)
				return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()?.Connector ?? "", true);
			return type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker", true) : type;
		}
	}
}
