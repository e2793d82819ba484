/*
 * Wraps a Java object that implements the clustering Algorithm interface so managed code can call
 * it through JNI. It also supplies static callbacks so Java can call into a managed IAlgorithm
 * implementation. The constructor checks the handle's type and keeps a global reference to the
 * object's runtime class. Each proxy method looks up its Java method ID against that class on
 * first use, caches it in an instance field, packs arguments into a JValue array and makes the
 * call. The n_ methods run the other way: they resolve the managed object from the native pointer,
 * convert arguments and forward to the interface member.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Android.Gms.Maps.Utils.Clustering.Algo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/Algorithm", DoNotGenerateAcw=true)]
	internal class IAlgorithmInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm {
		/// <summary>
		/// Resolved once per type load and used only by Validate to test incoming handles against
		/// the interface type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/algo/Algorithm");

		/// <summary>
		/// Global reference to the wrapped instance's concrete runtime class, not the interface;
		/// every method ID below is looked up against it. It belongs to this instance and is
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reported to the base Java.Lang.Object as the class and managed type of this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAlgorithmInvoker); }
		}

		public static global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type is
		/// never wrapped; the exception names the handle's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.algo.Algorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and the reset after it make Dispose repeatable without deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed so the local reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in the static field, so native code
		/// calling it always finds a live delegate.
		/// </summary>
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves ownership of native__this with the JNI
		/// caller. The managed Items collection is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		IntPtr id_getItems;
		public global::System.Collections.ICollection Items {
			get {
				// Looked up against class_ref on first access and reused on every later call on
				// this instance.
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				// TransferLocalRef gives the local reference returned by the call to the
				// collection wrapper, so it is not deleted here.
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item arrives as a plain Java.Lang.Object and is not checked against any item
			// type before being forwarded.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		public unsafe void AddItem (global::Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// A new local reference is made for the argument. It is deleted once the call returns,
			// so repeated calls do not grow the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			// One stack slot per Java parameter. The pointer is valid only inside this method,
			// which is enough because CallVoidMethod uses it synchronously.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The collection handle still belongs to the Java caller, so the wrapper takes no
			// ownership of it.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItems_Ljava_util_Collection_;
		public unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// The managed collection is converted into a Java collection local reference and freed
			// after the call, as AddItem does.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_addItems_Ljava_util_Collection_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		IntPtr id_clearItems;
		public void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			// No parameters, so the call passes no JValue array.
			JNIEnv.CallVoidMethod  (Handle, id_clearItems);
		}

		static Delegate cb_getClusters_D;
#pragma warning disable 0169
		static Delegate GetGetClusters_DHandler ()
		{
			if (cb_getClusters_D == null)
				cb_getClusters_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetClusters_D);
			return cb_getClusters_D;
		}

		static IntPtr n_GetClusters_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is marshalled as a Java Set to match the "(D)Ljava/util/Set;"
			// signature Java expects, even though the managed member returns ICollection.
			return JavaSet.ToLocalJniHandle (__this.GetClusters (p0));
		}
#pragma warning restore 0169

		IntPtr id_getClusters_D;
		public unsafe global::System.Collections.ICollection GetClusters (double p0)
		{
			if (id_getClusters_D == IntPtr.Zero)
				id_getClusters_D = JNIEnv.GetMethodID (class_ref, "getClusters", "(D)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			// The double goes in a JValue slot and matches the single D parameter in the method
			// signature.
			__args [0] = new JValue (p0);
			// The returned local reference is handed to a JavaSet wrapper that owns it. Callers
			// see an ICollection whose contents stay in Java.
			return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClusters_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the AddItem callback: DoNotTransfer for both the target and the
			// argument.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		public unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Same marshalling as AddItem: a temporary local reference is made for the item and
			// released after the Java call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
