/*
 * Presents a Java nested class of the cluster renderer as a managed peer; the class is both an
 * animator listener adapter and an animator update listener. Calling OnAnimationUpdate, Perform or
 * RemoveOnAnimationComplete from C# forwards the call through JNI to the Java method. When Java
 * calls one of them on an instance backed by a managed subclass, the static n_ callbacks route the
 * call into the managed override. Each method resolves its Java method ID on first use and caches
 * it in a static field, then uses ThresholdType to choose between a virtual and a non-virtual Java
 * call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$AnimationTask", DoNotGenerateAcw = true)]
		public partial class AnimationTask : global::Android.Animation.AnimatorListenerAdapter, global::Android.Animation.ValueAnimator.IAnimatorUpdateListener
		{
			/// <summary>
			/// Holds the Java class reference, zero until class_ref is first read; FindClass stores
			/// it here on that first lookup and returns it on later calls. The new modifier keeps
			/// this class's handle apart from any like-named member inherited from the base
			/// wrapper.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$AnimationTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark the Java class and managed type whose
			/// implementation the methods below call; each method compares GetType() against
			/// ThresholdType to detect a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AnimationTask); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// this wrapper takes over the given JNI reference or leaves it with the caller.
			/// </summary>
			protected AnimationTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			/// <summary>
			/// Builds the marshalling delegate for onAnimationUpdate once and keeps it in the
			/// static field; the third string of the Register attribute on OnAnimationUpdate names
			/// this method so the runtime can find it when it registers native callbacks.
			/// </summary>
			static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
			{
				if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
					cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
				return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			}

			/// <summary>
			/// Java calls this when onAnimationUpdate runs on an object whose Java peer belongs to
			/// a managed subclass; it looks up the managed object for native__this and calls the
			/// virtual method, so the override runs.
			/// </summary>
			static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer because both references belong to the Java caller for the length
				// of the call, so neither wrapper deletes them.
				var __this = global::Java.Lang.Object.GetObject<AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationUpdate (p0);
			}

			static IntPtr id_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			[Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
			public virtual unsafe void OnAnimationUpdate (global::Android.Animation.ValueAnimator p0)
			{
				if (id_onAnimationUpdate_Landroid_animation_ValueAnimator_ == IntPtr.Zero)
					id_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNIEnv.GetMethodID (class_ref, "onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// An exact AnimationTask uses normal virtual dispatch. For a managed subclass the
				// call goes non-virtually to this class's Java method, so an override that calls
				// base reaches the Java code instead of being sent back into the override again.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onAnimationUpdate_Landroid_animation_ValueAnimator_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V"), __args);
			}

			static Delegate cb_perform;
			static Delegate GetPerformHandler ()
			{
				if (cb_perform == null)
					cb_perform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Perform);
				return cb_perform;
			}

			static void n_Perform (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Perform ();
			}

			static IntPtr id_perform;
			[Register ("perform", "()V", "GetPerformHandler")]
			public virtual void Perform ()
			{
				if (id_perform == IntPtr.Zero)
					id_perform = JNIEnv.GetMethodID (class_ref, "perform", "()V");

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_perform);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "perform", "()V"));
			}

			static Delegate cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;
			static Delegate GetRemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_Handler ()
			{
				if (cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ == null)
					cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_);
				return cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;
			}

			static void n_RemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RemoveOnAnimationComplete (p0);
			}

			static IntPtr id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;
			[Register ("removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V", "GetRemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_Handler")]
			public virtual unsafe void RemoveOnAnimationComplete (global::Android.Gms.Maps.Utils.MarkerManager p0)
			{
				if (id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
					id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V"), __args);
			}
		}
	}
}
