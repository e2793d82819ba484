// Stand-in for Android's AsyncTask (android.os.AsyncTask): the base class of the bindings' tasks.
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// Only doInBackground is bound here; Android's AsyncTask also has execute and the other
	/// callbacks, and its Mono.Android class has a parameterless constructor, which this stub
	/// lacks.
	/// </summary>
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Object_ == null)
				cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
			return cb_doInBackground_arrayLjava_lang_Object_;
		}

		static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_native_parms)
		{
			var __this = global::Java.Lang.Object.GetObject<AsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_parms = (Java.Lang.Object[]) JNIEnv.GetArray (native_native_parms, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (native_parms));
			if (native_parms != null)
				JNIEnv.CopyArray (native_parms, native_native_parms);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);
	}
}
