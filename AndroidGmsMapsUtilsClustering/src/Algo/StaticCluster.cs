/*
 * Wraps the Java StaticCluster class so managed code can create one at a LatLng, read its items,
 * position and size, and add or remove items, each by calling the Java object through JNI. Each
 * member pairs an outward call, which looks up and caches a Java method ID in a static field, with
 * a static n_ callback and handler. The runtime uses these when Java calls the method on a managed
 * subclass. All instances share the static caches, and every method ID lookup goes through
 * class_ref, so the class is resolved first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Clustering.Algo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/StaticCluster", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public class StaticCluster : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ICluster {
		// Holds the Java class reference, filled by JNIEnv.FindClass on first use and then reused
		// by every instance; new hides the base class field of the same name.
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/StaticCluster", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. Members
		// compare GetType() with ThresholdType and make a virtual Java call for exact
		// StaticCluster instances. For managed subclasses they make a non-virtual call on
		// ThresholdClass, so an override that calls base does not loop back into itself through
		// Java dispatch.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StaticCluster); }
		}

		// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		// takes ownership of the passed reference.
		protected StaticCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached Java constructor method ID, zero until the first direct StaticCluster
		// construction looks it up.
		static IntPtr id_ctor_Lcom_google_android_gms_maps_model_LatLng_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/constructor[@name='StaticCluster' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe StaticCluster (global::Android.Gms.Maps.Model.LatLng p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction with IntPtr.Zero leaves no handle, so a non-zero Handle means a
			// Java peer is already attached and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java instance of its own Java type, so creation goes by
			// runtime type and signature rather than by the cached StaticCluster constructor ID.
			if (GetType () != typeof (StaticCluster)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/model/LatLng;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split: StartCreateInstance allocates the Java object, and
				// FinishCreateInstance runs its constructor with the LatLng argument after the
				// handle is set.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/model/LatLng;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/model/LatLng;)V");
			// TransferLocalRef lets the wrapper take over the local reference that
			// StartCreateInstance returns, instead of leaving it in the JNI local reference table.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_model_LatLng_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_model_LatLng_, __args);
		}

		// Holds the delegate for Java-to-managed getItems calls, built once by
		// JNINativeWrapper.CreateDelegate and kept in a static field so the same delegate is
		// reused.
		static Delegate cb_getItems;

		// Named by the Register attribute on Items; the runtime calls it to get the native method
		// that Java invokes when a managed subclass overrides getItems.
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the this-reference belongs to the Java caller, so the
			// wrapper found or made for it must not free it.
			StaticCluster __this = global::Java.Lang.Object.GetObject<StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed Items and converts it to a new local Java
			// collection reference, which Java receives as the return value.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}

		static IntPtr id_getItems;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getItems' and count(parameter)=0]"
		public virtual global::System.Collections.ICollection Items {
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				// Looks up the method ID once and caches it; zero means not yet looked up.
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				try {
					// The non-virtual branch runs Java's own getItems even when a managed subclass
					// overrides Items, and it looks up that ID on ThresholdClass on every call
					// because that ID is not cached.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPosition;

		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			StaticCluster __this = global::Java.Lang.Object.GetObject<StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java LatLng behind the managed Position value for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}

		static IntPtr id_getPosition;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getPosition' and count(parameter)=0]"
		public virtual global::Android.Gms.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSize;

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			StaticCluster __this = global::Java.Lang.Object.GetObject<StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}

		static IntPtr id_getSize;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getSize' and count(parameter)=0]"
		public virtual int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_add_Lcom_google_maps_android_clustering_ClusterItem_;

		static Delegate GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_add_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_add_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_add_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static bool n_Add_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			StaticCluster __this = global::Java.Lang.Object.GetObject<StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as a plain Java.Lang.Object without owning its reference, because
			// the ClusterItem type parameter is erased.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (p0);
			return __ret;
		}

		static IntPtr id_add_Lcom_google_maps_android_clustering_ClusterItem_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='add' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool Add (global::Java.Lang.Object p0)
		{
			if (id_add_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_add_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
			// Makes a new local reference so the item can go into the JValue argument; it is
			// released after the call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_add_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z"), __args);
			} finally {
				// Deleting the reference in finally releases it even when the Java call throws,
				// which keeps the JNI local reference table from filling up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;

		static Delegate GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static bool n_Remove_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			StaticCluster __this = global::Java.Lang.Object.GetObject<StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (p0);
			return __ret;
		}

		static IntPtr id_remove_Lcom_google_maps_android_clustering_ClusterItem_;

		// Follows the same pattern as Add: a cached method ID, a temporary local reference for the
		// item, a virtual or non-virtual call, and the boolean that Java's remove returns.
		[Register ("remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool Remove (global::Java.Lang.Object p0)
		{
			if (id_remove_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_remove_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_remove_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
