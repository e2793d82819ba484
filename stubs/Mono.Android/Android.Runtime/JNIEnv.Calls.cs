// Stand-in for Mono.Android's JNIEnv: the call and field families that the bindings use, each handed to the VM stand-in.
using System;
using StandIn.Jvm;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JavaVM.Virtual (jobject, jmethod, Args (jmethod, parms)); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallVoidMethod (jobject, jmethod, p); } }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JavaVM.Nonvirtual (jobject, jclass, jmethod, Args (jmethod, parms)); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); } }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Obj (JavaVM.Virtual (jobject, jmethod, Args (jmethod, parms))); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallObjectMethod (jobject, jmethod, p); } }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Obj (JavaVM.Nonvirtual (jobject, jclass, jmethod, Args (jmethod, parms))); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); } }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, Args (jmethod, parms)), typeof (bool)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallBooleanMethod (jobject, jmethod, p); } }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, Args (jmethod, parms)), typeof (bool)); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); } }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, Args (jmethod, parms)), typeof (int)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallIntMethod (jobject, jmethod, p); } }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, Args (jmethod, parms)), typeof (int)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); } }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (JavaVM.Virtual (jobject, jmethod, Args (jmethod, parms)), typeof (long)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallLongMethod (jobject, jmethod, p); } }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (JavaVM.Nonvirtual (jobject, jclass, jmethod, Args (jmethod, parms)), typeof (long)); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualLongMethod (jobject, jclass, jmethod, p); } }
		/// <summary>
		/// Mono.Android also has a params JValue[] overload of CallStaticIntMethod; this stub has
		/// only this one, ignores jclass and finds the method from jmethod alone.
		/// </summary>
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (JavaVM.Static (jmethod, Args (jmethod, parms)), typeof (int)); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return (double) Convert.ChangeType (JavaVM.FromId<JField> (jfieldID).Get (JavaVM.Resolve (jobject)), typeof (double)); }
	}
}
