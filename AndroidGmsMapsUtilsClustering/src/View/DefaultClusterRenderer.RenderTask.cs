/*
 * Wraps a Java nested class that implements java.lang.Runnable and has setters for a Runnable
 * callback, a map zoom level and a map Projection. Calls made from C# go through JNI to the Java
 * methods. Calls that Java makes on an object backed by a managed subclass arrive through the
 * static n_ methods and reach the managed overrides. None of the values is stored on the managed
 * side, so whatever the setters establish for Run lives in the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$RenderTask", DoNotGenerateAcw = true)]
		public partial class RenderTask : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			/// <summary>
			/// Java class reference, stored by FindClass on the first read of class_ref and reused
			/// afterwards; new keeps it apart from inherited members.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$RenderTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class and managed type compared against GetType() to pick the dispatch
			/// path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RenderTask); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states ownership of the reference.
			/// </summary>
			protected RenderTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_run;
			/// <summary>
			/// The delegate for the run()V callback is created once and reused;
			/// JNINativeWrapper.CreateDelegate wraps n_Run so it can be invoked from native code.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			static IntPtr id_run;
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				// An exact RenderTask uses a virtual call. A managed subclass gets a non-virtual
				// call to this class's Java run, so an override that calls base.Run() runs the
				// Java body instead of looping back through its own peer.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_run);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

			static Delegate cb_setCallback_Ljava_lang_Runnable_;
			static Delegate GetSetCallback_Ljava_lang_Runnable_Handler ()
			{
				if (cb_setCallback_Ljava_lang_Runnable_ == null)
					cb_setCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Ljava_lang_Runnable_);
				return cb_setCallback_Ljava_lang_Runnable_;
			}

			static void n_SetCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java Runnable is wrapped as IRunnable without taking ownership of its
				// reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetCallback (p0);
			}

			static IntPtr id_setCallback_Ljava_lang_Runnable_;
			[Register ("setCallback", "(Ljava/lang/Runnable;)V", "GetSetCallback_Ljava_lang_Runnable_Handler")]
			public virtual unsafe void SetCallback (global::Java.Lang.IRunnable p0)
			{
				if (id_setCallback_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_setCallback_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Ljava/lang/Runnable;)V");
				JValue* __args = stackalloc JValue [1];
				// The IRunnable goes by its existing handle; no local reference is created here,
				// so there is nothing to release.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setCallback_Ljava_lang_Runnable_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Ljava/lang/Runnable;)V"), __args);
			}

			static Delegate cb_setMapZoom_F;
			static Delegate GetSetMapZoom_FHandler ()
			{
				if (cb_setMapZoom_F == null)
					cb_setMapZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapZoom_F);
				return cb_setMapZoom_F;
			}

			/// <summary>
			/// The float arrives by value, so no wrapping or reference cleanup is needed.
			/// </summary>
			static void n_SetMapZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				var __this = global::Java.Lang.Object.GetObject<RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMapZoom (p0);
			}

			static IntPtr id_setMapZoom_F;
			[Register ("setMapZoom", "(F)V", "GetSetMapZoom_FHandler")]
			public virtual unsafe void SetMapZoom (float p0)
			{
				// Resolved once and cached; zero means the lookup has not happened yet.
				if (id_setMapZoom_F == IntPtr.Zero)
					id_setMapZoom_F = JNIEnv.GetMethodID (class_ref, "setMapZoom", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// JValue holds the float directly, matching the (F)V signature.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMapZoom_F, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapZoom", "(F)V"), __args);
			}

			static Delegate cb_setProjection_Lcom_google_android_gms_maps_Projection_;
			static Delegate GetSetProjection_Lcom_google_android_gms_maps_Projection_Handler ()
			{
				if (cb_setProjection_Lcom_google_android_gms_maps_Projection_ == null)
					cb_setProjection_Lcom_google_android_gms_maps_Projection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProjection_Lcom_google_android_gms_maps_Projection_);
				return cb_setProjection_Lcom_google_android_gms_maps_Projection_;
			}

			static void n_SetProjection_Lcom_google_android_gms_maps_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Projection is wrapped without ownership, leaving the reference with the Java
				// caller.
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Projection> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetProjection (p0);
			}

			static IntPtr id_setProjection_Lcom_google_android_gms_maps_Projection_;
			[Register ("setProjection", "(Lcom/google/android/gms/maps/Projection;)V", "GetSetProjection_Lcom_google_android_gms_maps_Projection_Handler")]
			public virtual unsafe void SetProjection (global::Android.Gms.Maps.Projection p0)
			{
				if (id_setProjection_Lcom_google_android_gms_maps_Projection_ == IntPtr.Zero)
					id_setProjection_Lcom_google_android_gms_maps_Projection_ = JNIEnv.GetMethodID (class_ref, "setProjection", "(Lcom/google/android/gms/maps/Projection;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch rule as Run; in the subclass branch GetMethodID on ThresholdClass
				// runs on every call.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setProjection_Lcom_google_android_gms_maps_Projection_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProjection", "(Lcom/google/android/gms/maps/Projection;)V"), __args);
			}

		}
	}
}
