// Stand-in for Android.Runtime.JNIEnv: the JNI calls the binding makes, run on the stand-in Java VM
// (Java/Interop/JavaVM.cs). Class refs, method ids and field ids are handles too; local and global
// references are the object's one handle, so there is nothing to count or delete.
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		static T Run<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (Exception e) when (!(e is Java.Lang.Throwable)) {
				throw JavaVM.Thrown (e);
			}
		}

		public static IntPtr FindClass (string classname) => Run (() => JavaVM.Handle (JavaClass.ForName (classname)));

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static JavaClass Class (IntPtr jclass) => (JavaClass) JavaVM.Get (jclass);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Run (() => JavaVM.Handle (Class (kls).Method (name, signature, false)));

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Run (() => JavaVM.Handle (Class (jclass).Method (name, sig, true)));

		/// <summary>
		/// The stub ignores sig and finds the field by name alone; JNI's GetStaticFieldID also
		/// matches the type signature and throws NoSuchFieldError when it differs.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Run (() => JavaVM.Handle (Class (jclass).Field (name)));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Run (() => JavaVM.Handle (((JavaField) JavaVM.Get (jfieldID)).Get ()));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.Handle (JavaClass.Of (JavaVM.Get (jobject)));

		/// <summary>
		/// A zero handle gives false in this stub; JNI's IsInstanceOf returns true for a null
		/// object, which can be cast to any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Class (clazz).IsInstance (JavaVM.Get (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaClass.Of (JavaVM.Get (jobject)).Name.Replace ('/', '.');

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewString (string text) => JavaVM.Handle (text);

		/// <summary>
		/// The stub ignores transfer and just reads the string; Xamarin.Android's JNIEnv.GetString
		/// also releases the reference when transfer hands it over.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.Get (value);

		public static IntPtr NewArray (string[] array) => array == null ? IntPtr.Zero : JavaVM.Handle (array.Clone ());

		/// <summary>Copies a Java String[] back into the C# array it was made from (the Java side may have changed it).</summary>
		public static void CopyArray (IntPtr src, string[] dest)
		{
			var array = (Array) JavaVM.Get (src);
			Array.Copy (array, dest, Math.Min (array.Length, dest.Length));
		}

		/// <summary>A C# array of element_type for a Java array: strings, primitives, or wrappers of its objects.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JavaVM.Get (array_ptr) is Array array))
				return null;
			var result = Array.CreateInstance (element_type, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (JavaVM.FromJava (array.GetValue (i), element_type), i);
			return result;
		}

		// Constructors: StartCreateInstance makes the Java object (running the Java side's constructor) and gives its
		// handle; FinishCreateInstance has nothing left to do.
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.Handle (Call (IntPtr.Zero, constructorId, constructorParameters));

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jclass, constructorId, p);
		}

		/// <summary>A subclass's constructor: makes an object of the nearest Java class that the type or a base type registers.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			var t = type;
			while (t.GetCustomAttribute<RegisterAttribute> (false) == null)
				t = t.BaseType;
			var jclass = FindClass (t.GetCustomAttribute<RegisterAttribute> (false).Name);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		// Calls: the method id's member runs on the object (or statically), with each JValue read by the signature.
		static unsafe object Call (IntPtr self, IntPtr method, JValue* args)
		{
			try {
				var m = (JavaMethod) JavaVM.Get (method);
				return m.Invoke (m.IsBound ? null : JavaVM.Get (self) ?? throw new NullReferenceException ($"{m.Name}{m.Signature} called on null"), m.Read (args));
			} catch (Exception e) when (!(e is Java.Lang.Throwable)) {
				throw JavaVM.Thrown (e);
			}
		}

		static unsafe object Call (IntPtr self, IntPtr method, JValue[] args)
		{
			fixed (JValue* p = args)
				return Call (self, method, p);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToBoolean (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToBoolean (Call (jobject, jmethod, parms));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32 (Call (jobject, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToInt32 (Call (jobject, jmethod, parms));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt64 (Call (jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToInt64 (Call (jobject, jmethod, parms));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToSingle (Call (jobject, jmethod, parms));
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToSingle (Call (jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.Handle (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaVM.Handle (Call (jobject, jmethod, parms));

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jclass, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jclass, jmethod, parms);
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Convert.ToInt32 (Call (jclass, jmethod, parms));
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Convert.ToInt32 (Call (jclass, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Handle (Call (jclass, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaVM.Handle (Call (jclass, jmethod, parms));
	}
}
