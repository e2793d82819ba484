// Stand-in for Mono.Android's Android.Runtime.JNIEnv: references, classes, ids, strings, arrays and
// peer creation, served by the in-process VM (StandIn.Jvm.JavaVM).
using System;
using StandIn.Jvm;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static IntPtr Handle => JavaVM.Env;

		static IntPtr Obj (object javaValue) => JavaVM.NewRef (javaValue, false);

		static unsafe object[] Args (IntPtr jmethod, JValue* parms)
		{
			return JavaVM.Args (JavaVM.FromId<JMethod> (jmethod).Sig, parms);
		}

		// ------------------------------------------------------------ references

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Resolve (jobject), true);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, true);
		public static IntPtr NewLocalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Resolve (jobject), false);
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, false);

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// ------------------------------------------------------------ classes and ids

		/// <summary>A global reference to the class; throws Java.Lang.ClassNotFoundException.</summary>
		public static IntPtr FindClass (string classname)
		{
			return JavaVM.NewRef (JavaVM.Require (classname), true);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var o = JavaVM.Resolve (jobject) ?? throw new Java.Lang.NullPointerException ();
			return JavaVM.NewRef (JavaVM.ClassOf (o), false);
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var o = JavaVM.Resolve (jobject);
			// JNI's IsInstanceOf returns true for a null object, which can be cast to any class;
			// this stub returns false for it.
			return o != null && JavaVM.ClassOf (o).IsAssignableTo ((JClass) JavaVM.Resolve (jclass));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var o = JavaVM.Resolve (jobject);
			return o == null ? null : JavaVM.ClassOf (o).Name.Replace ('/', '.');
		}

		public static string GetJniName (Type type) => JavaVM.JniNameOf (type);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature, false).Id;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature, true).Id;
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JavaVM.FieldId (kls, name, signature, false).Id;

		// ------------------------------------------------------------ strings

		public static IntPtr NewString (string text) => Obj (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var s = (string) JavaVM.Resolve (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
			return s;
		}

		// ------------------------------------------------------------ arrays

		/// <summary>A new Java array: primitives copied as they are, objects as their Java objects.</summary>
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (typeof (T).IsPrimitive)
				return Obj (array.Clone ());
			var java = new object [array.Length];
			for (int i = 0; i < array.Length; i++)
				java [i] = JavaVM.ToJava (array [i]);
			return Obj (java);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var java = (Array) JavaVM.Resolve (array_ptr);
			element_type ??= java.GetType ().GetElementType ();
			var result = Array.CreateInstance (element_type, java.Length);
			CopyArray (java, result);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (array_ptr);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (dest != null)
				CopyArray ((Array) JavaVM.Resolve (src), dest);
		}

		/// <summary>
		/// Copies only as many elements as the shorter array holds; Mono.Android writes all of src,
		/// and JNI throws ArrayIndexOutOfBoundsException when the Java array is shorter.
		/// </summary>
		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var java = (Array) JavaVM.Resolve (dest);
			for (int i = 0; i < src.Length && i < java.Length; i++)
				java.SetValue (java.GetType ().GetElementType ().IsPrimitive ? src [i] : JavaVM.ToJava (src [i]), i);
		}

		/// <summary>
		/// Stops at the shorter array; for CopyArray (src, dest) with a longer dest, Mono.Android
		/// reads dest.Length elements and JNI throws ArrayIndexOutOfBoundsException, where this
		/// stub leaves the tail of dest as it was.
		/// </summary>
		static void CopyArray (Array java, Array managed)
		{
			var et = managed.GetType ().GetElementType ();
			for (int i = 0; i < java.Length && i < managed.Length; i++) {
				var v = java.GetValue (i);
				managed.SetValue (et.IsPrimitive ? v : JavaVM.ToManaged (v, et), i);
			}
		}

		// ------------------------------------------------------------ creation

		/// <summary>Allocates the Java peer of a managed type: its bound class, or the class made for a managed subclass.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return Obj (JavaVM.Allocate (JavaVM.ClassForType (type)));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return Obj (JavaVM.Allocate (JavaVM.Require (jniClassName)));
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return StartCreateInstance (jniClassName, jniCtorSignature, (JValue*) null);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return Obj (JavaVM.Allocate ((JClass) JavaVM.Resolve (jclass)));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var args = JavaVM.Args (Signature.Parse (jniCtorSignature), constructorParameters);
			JavaVM.FromManaged (() => { JavaVM.Construct (JavaVM.Resolve (instance), jniCtorSignature, args); return null; });
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var m = JavaVM.FromId<JMethod> (constructorId);
			var args = Args (constructorId, constructorParameters);
			JavaVM.FromManaged (() => JavaVM.Invoke (m, JavaVM.Resolve (instance), args));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}
	}
}
