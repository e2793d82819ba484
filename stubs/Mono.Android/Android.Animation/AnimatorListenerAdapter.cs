// Stand-in for Android's AnimatorListenerAdapter (android.animation.AnimatorListenerAdapter).
using System;
using Android.Runtime;

namespace Android.Animation
{
	/// <summary>
	/// Only the handle constructor is here. Mono.Android's class also has a parameterless
	/// constructor and overridable OnAnimationStart, OnAnimationEnd, OnAnimationCancel and
	/// OnAnimationRepeat callbacks, which this stub lacks.
	/// </summary>
	[Register ("android/animation/AnimatorListenerAdapter", DoNotGenerateAcw = true)]
	public abstract class AnimatorListenerAdapter : Java.Lang.Object
	{
		protected AnimatorListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
