// Stand-in for Mono.Android's Android.Runtime.JNIEnv, JValue and JNINativeWrapper: the JNI calls the bindings make,
// answered by the stand-in Java VM (JavaVM.cs). Local and global references are the object handles themselves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		// The argument in the slot, typed by its JNI type letter.
		internal object Get (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return l;
			}
		}

		// The argument type letters of a JNI method signature, "(ILjava/lang/String;[D)V" -> "IL[".
		internal static string ArgumentTypes (string signature)
		{
			var types = new List<char> ();
			for (int p = 1; p < signature.Length && signature [p] != ')'; p++) {
				var first = signature [p];
				while (signature [p] == '[')
					p++;
				if (signature [p] == 'L')
					p = signature.IndexOf (';', p);
				types.Add (first);
			}
			return new string (types.ToArray ());
		}

		internal static unsafe object[] Arguments (string signature, JValue* parms)
		{
			var types = ArgumentTypes (signature);
			var args = new object [types.Length];
			for (int k = 0; k < args.Length; k++)
				args [k] = parms == null ? null : parms [k].Get (types [k]);
			return args;
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate comes back unwrapped here; Mono.Android wraps it so that exceptions thrown
		/// inside it go to the runtime's unhandled-exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {

		// Classes and members

		public static IntPtr FindClass (string classname) => JavaVM.FindClass (classname);

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.FindClass (JavaVM.Get (jobject)?.ClassName ?? "java/lang/Object");

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Get (jobject)?.ClassName;

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var name = JavaVM.ClassNameOf (clazz);
			var o = JavaVM.Get (obj);
			// A null or unknown object gives false here, whereas JNI's IsInstanceOf returns true
			// for a null object.
			if (o == null || o.ClassName == name || name == "java/lang/Object")
				return o != null;
			var wanted = JavaVM.TypeFor (name);
			var have = JavaVM.TypeOf (obj);
			if (have != null && have.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == name))
				return true;
			return wanted == null || have != null && wanted.IsAssignableFrom (have);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MemberId (JavaVM.ClassNameOf (kls), name, signature);

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassNameOf (jclass), name, sig);

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassNameOf (jclass), name, sig);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr fieldID)
		{
			var f = JavaVM.Member (fieldID);
			return JavaVM.StaticObject (f.Class, f.Name);
		}

		// References

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Strings and arrays

		public static IntPtr NewString (string text) => JavaVM.NewString (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVM.ToJavaString (value);

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var items = new object [array.Length];
			for (int k = 0; k < items.Length; k++)
				items [k] = JavaConvert.ToJava (array [k]);
			// Every array gets the class "[" here, whatever T is; Mono.Android creates a Java
			// array of the element's own type.
			return JavaVM.New ("[", items).Handle;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			if (!(JavaVM.Get (array_ptr)?.Value is object[] items))
				return null;
			var result = Array.CreateInstance (element_type ?? typeof (object), items.Length);
			for (int k = 0; k < items.Length; k++)
				result.SetValue (JavaConvert.FromJava (items [k], result.GetType ().GetElementType ()), k);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (T));
			if (items != null)
				Array.Copy (items, dest, Math.Min (items.Length, dest.Length));
		}

		// Object creation: StartCreateInstance allocates, FinishCreateInstance runs the constructor.

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => JavaVM.Allocate (type);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JavaVM.Allocate (type);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JavaVM.New (jniClassName).Handle;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.New (JavaVM.ClassNameOf (jclass)).Handle;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JavaVM.New (JavaVM.ClassNameOf (jclass)).Handle;

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				JavaVM.Construct (instance, jniCtorSignature, JValue.Arguments (jniCtorSignature, p));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			JavaVM.Construct (instance, jniCtorSignature, JValue.Arguments (jniCtorSignature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var sig = JavaVM.Member (constructorId).Signature;
			JavaVM.Construct (instance, sig, JValue.Arguments (sig, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		// Method calls

		static object Call (IntPtr self, IntPtr jmethod, JValue* parms)
		{
			var m = JavaVM.Member (jmethod);
			return JavaVM.Call (self, m.Class, m.Name, m.Signature, JValue.Arguments (m.Signature, parms));
		}

		static IntPtr Object (object value) => value is IntPtr h ? h : IntPtr.Zero;

		static T Value<T> (object value) => value == null ? default (T) : (T) Convert.ChangeType (value, typeof (T));

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Object (Call (jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Object (Call (jobject, jmethod, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Value<bool> (Call (jobject, jmethod, null));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Value<bool> (Call (jobject, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Value<int> (Call (jobject, jmethod, null));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Value<int> (Call (jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Value<long> (Call (jobject, jmethod, null));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Value<long> (Call (jobject, jmethod, parms));
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => Value<float> (Call (jobject, jmethod, null));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => Value<double> (Call (jobject, jmethod, null));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Value<double> (Call (jobject, jmethod, parms));

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Object (Call (jobject, jmethod, null));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Object (Call (jobject, jmethod, parms));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Value<bool> (Call (jobject, jmethod, null));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Value<bool> (Call (jobject, jmethod, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Value<int> (Call (jobject, jmethod, null));
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Value<float> (Call (jobject, jmethod, null));

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Object (Call (IntPtr.Zero, jmethod, null));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Object (Call (IntPtr.Zero, jmethod, parms));
	}
}
