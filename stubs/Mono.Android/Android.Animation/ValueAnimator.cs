// Stand-in for Android's ValueAnimator (android.animation.ValueAnimator) and its AnimatorUpdateListener interface.
using System;
using Android.Runtime;

namespace Android.Animation
{
	/// <summary>
	/// Mono.Android's ValueAnimator offers OfFloat, SetDuration, Start, AddUpdateListener and
	/// AnimatedValue. This stub has nothing beyond the update-listener interface and its invoker,
	/// so no animation can be created or run through it.
	/// </summary>
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Java.Lang.Object
	{
		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public interface IAnimatorUpdateListener : IJavaObject, IDisposable
		{
			[Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler:Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker, Mono.Android")]
			void OnAnimationUpdate (ValueAnimator animation);
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", DoNotGenerateAcw = true)]
		internal class IAnimatorUpdateListenerInvoker : Java.Lang.Object, IAnimatorUpdateListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/animation/ValueAnimator$AnimatorUpdateListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IAnimatorUpdateListenerInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.animation.ValueAnimator.AnimatorUpdateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAnimatorUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
#pragma warning disable 0169
			static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
			{
				if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
					cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
				return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			}

			static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
			{
				var __this = global::Java.Lang.Object.GetObject<IAnimatorUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var animation = global::Java.Lang.Object.GetObject<ValueAnimator> (native_animation, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationUpdate (animation);
			}
#pragma warning restore 0169

			IntPtr id_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			public unsafe void OnAnimationUpdate (ValueAnimator animation)
			{
				if (id_onAnimationUpdate_Landroid_animation_ValueAnimator_ == IntPtr.Zero)
					id_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNIEnv.GetMethodID (class_ref, "onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (animation);
				JNIEnv.CallVoidMethod (Handle, id_onAnimationUpdate_Landroid_animation_ValueAnimator_, __args);
			}
		}
	}
}
