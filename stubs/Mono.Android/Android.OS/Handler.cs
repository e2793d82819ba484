// Stand-in for Android's Handler (android.os.Handler).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		/// <summary>
		/// Android's Handler() binds to the current thread's Looper and throws when the thread has
		/// none; this stub's constructor does nothing.
		/// </summary>
		public Handler ()
		{
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
