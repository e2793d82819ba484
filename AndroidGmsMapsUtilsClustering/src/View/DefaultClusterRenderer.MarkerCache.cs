/*
 * Wraps a generic Java nested class that relates objects of its type parameter T to map Marker
 * instances in both directions: Get with an object returns a Marker, Get with a Marker returns an
 * object, Put takes an object and a Marker, and Remove takes a Marker. T is erased to
 * Java.Lang.Object on the managed side. That is why object arguments are turned into explicit
 * local references and released afterwards, while Marker arguments go by their existing handle.
 * Every member can be overridden from C#, with static n_ callbacks carrying Java calls into the
 * override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
		public partial class MarkerCache : global::Java.Lang.Object
		{
			// Holds the Java class reference once class_ref has been read; FindClass fills it on
			// the first lookup and reuses it afterwards. The new modifier keeps it apart from any
			// inherited member of the same name.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache", ref java_class_handle);
				}
			}

			// The Java class and managed type whose implementation the methods call; compared with
			// GetType() to tell an exact MarkerCache from a managed subclass.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerCache); }
			}

			// Wraps an existing Java object; transfer decides who owns the incoming reference.
			protected MarkerCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_get_Ljava_lang_Object_;
			// Creates the delegate for Java-to-managed calls of get(Object) once and reuses it;
			// the third string of the Register attribute on Get(Java.Lang.Object) names this
			// method.
			static Delegate GetGet_Ljava_lang_Object_Handler ()
			{
				if (cb_get_Ljava_lang_Object_ == null)
					cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
				return cb_get_Ljava_lang_Object_;
			}

			// Returns a new local reference to the Marker produced by the managed Get, so the Java
			// caller receives a handle of its own rather than one owned by the managed wrapper.
			static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The key arrives typed only as java.lang.Object because T is erased; GetObject
				// wraps it without taking ownership of the caller's reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Get (p0));
			}

			static IntPtr id_get_Ljava_lang_Object_;
			[Register ("get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;", "GetGet_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Android.Gms.Maps.Model.Marker Get (global::Java.Lang.Object p0)
			{
				if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
					id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;");
				// Takes a fresh local reference to the key so it can be placed in the argument
				// array; the finally block deletes it, including when the Java call throws, so
				// repeated lookups do not pile up local references.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					global::Android.Gms.Maps.Model.Marker __ret;
					// TransferLocalRef hands the local reference returned by Java to the new
					// Marker wrapper, so the result needs no separate DeleteLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_get_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetGet_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_get_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_get_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_google_android_gms_maps_model_Marker_);
				return cb_get_Lcom_google_android_gms_maps_model_Marker_;
			}

			// Reverse-lookup callback: Java passes a Marker and receives a new local reference to
			// whatever object the managed Get(Marker) returns.
			static IntPtr n_Get_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Get (p0));
			}

			static IntPtr id_get_Lcom_google_android_gms_maps_model_Marker_;
			[Register ("get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;", "GetGet_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual unsafe global::Java.Lang.Object Get (global::Android.Gms.Maps.Model.Marker p0)
			{
				if (id_get_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_get_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;");
				// Unlike the T-typed overload, the Marker argument goes by its own handle, so no
				// extra local reference is created or freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Java.Lang.Object __ret;
				// Same dispatch choice as the other members: virtual for an exact MarkerCache,
				// non-virtual to the Java method for a managed subclass, whose override would
				// otherwise be called again through its Java peer.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_google_android_gms_maps_model_Marker_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetPut_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_);
				return cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			}

			// Both arguments are wrapped without ownership; the order, key then Marker, matches
			// the Java signature (Object, Marker).
			static void n_Put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Put (p0, p1);
			}

			static IntPtr id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			[Register ("put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V", "GetPut_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual unsafe void Put (global::Java.Lang.Object p0, global::Android.Gms.Maps.Model.Marker p1)
			{
				if (id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V");
				// Only the key needs a temporary local reference; it is released in finally
				// whichever branch returns.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// Two slots in Java parameter order: index 0 holds the key's local reference,
					// index 1 the Marker's handle.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_google_android_gms_maps_model_Marker_);
				return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Remove (p0);
			}

			static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;
			[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual unsafe void Remove (global::Android.Gms.Maps.Model.Marker p0)
			{
				// Cached after the first lookup so later calls skip GetMethodID, although the
				// non-virtual branch still resolves its ID on ThresholdClass every time.
				if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/google/android/gms/maps/model/Marker;)V"), __args);
			}
		}
	}
}
