// Stand-in for Mono.Android's JNIEnv: the call and field families, each handed to the VM stand-in.
using System;
using StandIn.Jvm;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallVoidMethod (jobject, jmethod, p); } }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); } }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JavaVM.Static (jmethod, A (jmethod, parms)); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallStaticVoidMethod (jclass, jmethod, p); } }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Obj (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms))); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallObjectMethod (jobject, jmethod, p); } }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Obj (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms))); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); } }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Obj (JavaVM.Static (jmethod, A (jmethod, parms))); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticObjectMethod (jclass, jmethod, p); } }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return Obj (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject))); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return Obj (JavaVM.FromId<JField> (jfieldID).Get (null)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (bool)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallBooleanMethod (jobject, jmethod, p); } }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (bool)); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); } }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (bool)); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticBooleanMethod (jclass, jmethod, p); } }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return (bool) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (bool)); }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return (bool) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (bool)); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (sbyte)); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallByteMethod (jobject, jmethod, p); } }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (sbyte)); }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualByteMethod (jobject, jclass, jmethod, p); } }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (sbyte)); }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticByteMethod (jclass, jmethod, p); } }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return (sbyte) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (sbyte)); }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { return (sbyte) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (sbyte)); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (char)); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallCharMethod (jobject, jmethod, p); } }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (char)); }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualCharMethod (jobject, jclass, jmethod, p); } }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (char)); }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticCharMethod (jclass, jmethod, p); } }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return (char) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (char)); }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { return (char) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (char)); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (short)); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallShortMethod (jobject, jmethod, p); } }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (short)); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualShortMethod (jobject, jclass, jmethod, p); } }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (short)); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticShortMethod (jclass, jmethod, p); } }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return (short) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (short)); }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { return (short) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (short)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (int)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallIntMethod (jobject, jmethod, p); } }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (int)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); } }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (int)); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticIntMethod (jclass, jmethod, p); } }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return (int) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (int)); }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return (int) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (int)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (long)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallLongMethod (jobject, jmethod, p); } }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (long)); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualLongMethod (jobject, jclass, jmethod, p); } }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (long)); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticLongMethod (jclass, jmethod, p); } }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return (long) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (long)); }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { return (long) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (long)); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (float)); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallFloatMethod (jobject, jmethod, p); } }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (float)); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualFloatMethod (jobject, jclass, jmethod, p); } }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (float)); }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticFloatMethod (jclass, jmethod, p); } }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return (float) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (float)); }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { return (float) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (float)); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, A (jmethod, parms)), typeof (double)); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallDoubleMethod (jobject, jmethod, p); } }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, A (jmethod, parms)), typeof (double)); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualDoubleMethod (jobject, jclass, jmethod, p); } }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (JavaVM.Static (jmethod, A (jmethod, parms)), typeof (double)); }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticDoubleMethod (jclass, jmethod, p); } }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return (double) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (double)); }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { return (double) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (null), typeof (double)); }
	}
}
