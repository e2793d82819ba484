/*
 * Exposes a Java object that implements the ClusterRenderer interface as a managed
 * IClusterRenderer. Managed calls go out through JNI: each public method looks up its Java method
 * ID on first use against the instance's class, packs any argument into a stack-allocated JValue
 * array and invokes the method on Handle. Calls from Java come in through the static n_ methods,
 * which wrap the native receiver and argument as managed objects and forward them to the
 * interface. The Get…Handler methods create each such delegate once and keep it in a static field.
 * The constructor checks the handle's class and takes a global reference to the instance's class;
 * every method-ID lookup relies on that reference, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering.View {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/ClusterRenderer", DoNotGenerateAcw=true)]
	internal class IClusterRendererInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not the interface.
		/// It is set in the constructor and used for every GetMethodID lookup. Dispose releases it
		/// and resets it to zero.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_onAdd;
		/// <summary>
		/// Cached JNI method ID for onAdd, kept per instance. Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onAdd;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_OnAdd on the first request and returns the same
		/// cached delegate afterwards.
		/// </summary>
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdd);
			return cb_onAdd;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves ownership of the incoming reference with the
		/// JNI caller. GetObject returns the managed peer for that Java object, so the call reaches
		/// whatever managed implementation stands behind it.
		/// </summary>
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdd ();
		}
#pragma warning restore 0169

		public void OnAdd ()
		{
			// The descriptor "()V" means no parameters and a void return. The ID is resolved
			// against class_ref, so this works only before Dispose has cleared that reference.
			if (id_onAdd == IntPtr.Zero)
				id_onAdd = JNIEnv.GetMethodID (class_ref, "onAdd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdd);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onClustersChanged(Set). It is shared by all
		/// instances because it is static.
		/// </summary>
		static Delegate cb_onClustersChanged_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		/// <summary>
		/// The java.util.Set handle is wrapped by JavaSet as a non-generic ICollection before it is
		/// handed to the managed implementation.
		/// </summary>
		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClustersChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onClustersChanged. It is resolved with the "(Ljava/util/Set;)V"
		/// descriptor, so the Java method must take exactly one Set.
		/// </summary>
		IntPtr id_onClustersChanged_Ljava_util_Set_;
		public unsafe void OnClustersChanged (global::System.Collections.ICollection p0)
		{
			if (id_onClustersChanged_Ljava_util_Set_ == IntPtr.Zero)
				id_onClustersChanged_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onClustersChanged", "(Ljava/util/Set;)V");
			// Converts the managed collection into a Java Set and gets a new local reference that
			// this method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			// One slot, matching the single parameter in the method descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onClustersChanged_Ljava_util_Set_, __args);
			// Releases the local reference created above once the Java call returns. Without this,
			// repeated calls would pile up local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static delegate cache for Java calls to onRemove, built lazily by GetOnRemoveHandler.
		/// </summary>
		static Delegate cb_onRemove;
#pragma warning disable 0169
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemove);
			return cb_onRemove;
		}

		/// <summary>
		/// Mirrors n_OnAdd: it resolves the managed peer of the Java receiver and forwards onRemove
		/// to it.
		/// </summary>
		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onRemove, filled on the first call to OnRemove.
		/// </summary>
		IntPtr id_onRemove;
		public void OnRemove ()
		{
			if (id_onRemove == IntPtr.Zero)
				id_onRemove = JNIEnv.GetMethodID (class_ref, "onRemove", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRemove);
		}

		/// <summary>
		/// Static delegate cache for Java calls to setOnClusterClickListener.
		/// </summary>
		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		/// <summary>
		/// Both the receiver and the listener argument are resolved to their managed peers before
		/// forwarding. Neither reference's ownership is taken.
		/// </summary>
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnClusterClickListener, resolved with the nested
		/// ClusterManager$OnClusterClickListener type in its descriptor.
		/// </summary>
		IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		public unsafe void SetOnClusterClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue is built straight from the listener object. No temporary local reference
			// is created here, so unlike OnClustersChanged there is nothing to delete after the
			// call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for Java calls to setOnClusterInfoWindowClickListener.
		/// </summary>
		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		/// <summary>
		/// Forwards the Java call to the managed implementation with the listener resolved to its
		/// managed peer.
		/// </summary>
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnClusterInfoWindowClickListener, looked up on first use.
		/// </summary>
		IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		public unsafe void SetOnClusterInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the listener the same way as SetOnClusterClickListener; no reference is
			// created or freed here.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for Java calls to setOnClusterItemClickListener.
		/// </summary>
		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		/// <summary>
		/// Resolves the receiver and the item-click listener to managed peers, then forwards the
		/// call.
		/// </summary>
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnClusterItemClickListener, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		public unsafe void SetOnClusterItemClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Single argument slot holding the item-click listener.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for Java calls to setOnClusterItemInfoWindowClickListener.
		/// </summary>
		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		/// <summary>
		/// Resolves the receiver and the item info-window listener to managed peers, then forwards
		/// the call.
		/// </summary>
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnClusterItemInfoWindowClickListener, looked up on first use.
		/// </summary>
		IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		public unsafe void SetOnClusterItemInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Single argument slot holding the item info-window listener.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, __args);
		}

		/// <summary>
		/// The interface class, looked up once when the type is initialized. It is used only by
		/// Validate for the instance-of check, whereas class_ref holds each instance's concrete
		/// class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/view/ClusterRenderer");
		/// <summary>
		/// Gives the base Java.Lang.Object this instance's concrete Java class as its threshold
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed threshold type is this invoker, not the interface.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterRendererInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so the result is typed as IClusterRenderer. It returns the
		/// managed peer for the handle under the given ownership.
		/// </summary>
		public static new global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. If the Java object does not
		/// implement the interface, no peer is created and an InvalidCastException names both
		/// types, for example "Unable to convert instance of type 'X' to type
		/// 'com.google.maps.android.clustering.view.ClusterRenderer'".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.view.ClusterRenderer"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base class disposes the object handle.
		/// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of freeing the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first. GetObjectClass then returns a local reference that would
		/// be invalid once the current JNI frame ends, so it is promoted to a global reference and
		/// the local one is deleted at once.
		/// </summary>
		public IClusterRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
