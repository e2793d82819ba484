/*
 * Wraps a Java nested class that is both an Android Handler and a MessageQueue idle handler,
 * exposing its busy state, its idle callback and its marker-removal and waiting operations to C#.
 * Each member forwards through JNI to the Java implementation, and each has an n_ callback so Java
 * can reach a managed override. Under the IdleHandler contract, the Boolean that QueueIdle returns
 * tells the message queue whether to keep this handler registered (true) or drop it (false).
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerModifier", DoNotGenerateAcw = true)]
		public partial class MarkerModifier : global::Android.OS.Handler, global::Android.OS.MessageQueue.IIdleHandler
		{
			/// <summary>
			/// Java class reference, filled by FindClass the first time class_ref is read and
			/// reused afterwards; new keeps it separate from the Handler wrapper's own member.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerModifier", ref java_class_handle);
				}
			}

			/// <summary>
			/// Identifies the Java implementation that non-virtual calls are pinned to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerModifier); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states who owns the reference.
			/// </summary>
			protected MarkerModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_isBusy;
			/// <summary>
			/// IsBusy is a property, so the Register attribute sits on its getter and names this
			/// handler for the isBusy()Z callback.
			/// </summary>
			static Delegate GetIsBusyHandler ()
			{
				if (cb_isBusy == null)
					cb_isBusy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBusy);
				return cb_isBusy;
			}

			/// <summary>
			/// Hands the managed property value back to Java as its boolean result.
			/// </summary>
			static bool n_IsBusy (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsBusy;
			}

			static IntPtr id_isBusy;
			public virtual bool IsBusy {
				[Register ("isBusy", "()Z", "GetIsBusyHandler")]
				get {
					if (id_isBusy == IntPtr.Zero)
						id_isBusy = JNIEnv.GetMethodID (class_ref, "isBusy", "()Z");

					// A managed subclass gets a non-virtual call, so its own IsBusy override is
					// not re-entered through the Java peer.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBusy);
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBusy", "()Z"));
				}
			}

			static Delegate cb_queueIdle;
			static Delegate GetQueueIdleHandler ()
			{
				if (cb_queueIdle == null)
					cb_queueIdle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_QueueIdle);
				return cb_queueIdle;
			}

			static bool n_QueueIdle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's result goes back unchanged to the Java caller, which for an idle
				// handler is the message queue deciding whether to keep it.
				return __this.QueueIdle ();
			}

			static IntPtr id_queueIdle;
			[Register ("queueIdle", "()Z", "GetQueueIdleHandler")]
			public virtual bool QueueIdle ()
			{
				if (id_queueIdle == IntPtr.Zero)
					id_queueIdle = JNIEnv.GetMethodID (class_ref, "queueIdle", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_queueIdle);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queueIdle", "()Z"));
			}

			static Delegate cb_remove_ZLcom_google_android_gms_maps_model_Marker_;
			static Delegate GetRemove_ZLcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_ZLcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_ZLcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_Remove_ZLcom_google_android_gms_maps_model_Marker_);
				return cb_remove_ZLcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// The bool arrives as a plain value and is passed on unchanged; only the Marker needs
			/// wrapping.
			/// </summary>
			static void n_Remove_ZLcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Remove (p0, p1);
			}

			static IntPtr id_remove_ZLcom_google_android_gms_maps_model_Marker_;
			[Register ("remove", "(ZLcom/google/android/gms/maps/model/Marker;)V", "GetRemove_ZLcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual unsafe void Remove (bool p0, global::Android.Gms.Maps.Model.Marker p1)
			{
				if (id_remove_ZLcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_ZLcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(ZLcom/google/android/gms/maps/model/Marker;)V");
				// Argument order follows the Java signature (Z then Marker): the Boolean first,
				// then the Marker's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_remove_ZLcom_google_android_gms_maps_model_Marker_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(ZLcom/google/android/gms/maps/model/Marker;)V"), __args);
			}

			static Delegate cb_waitUntilFree;
			static Delegate GetWaitUntilFreeHandler ()
			{
				if (cb_waitUntilFree == null)
					cb_waitUntilFree = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitUntilFree);
				return cb_waitUntilFree;
			}

			static void n_WaitUntilFree (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WaitUntilFree ();
			}

			static IntPtr id_waitUntilFree;
			[Register ("waitUntilFree", "()V", "GetWaitUntilFreeHandler")]
			public virtual void WaitUntilFree ()
			{
				if (id_waitUntilFree == IntPtr.Zero)
					id_waitUntilFree = JNIEnv.GetMethodID (class_ref, "waitUntilFree", "()V");

				// Same virtual-or-non-virtual choice as the other members; for a managed subclass
				// the method ID is fetched from ThresholdClass on each call.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_waitUntilFree);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitUntilFree", "()V"));
			}

		}
	}
}
