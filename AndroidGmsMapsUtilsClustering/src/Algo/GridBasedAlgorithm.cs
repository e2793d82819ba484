/*
 * Wraps a Java grid-based clustering algorithm so managed code can add, remove, clear and list map
 * items and ask for clusters at a given double value, with every call forwarded through JNI to the
 * Java object behind Handle. Each Java method has a static method-ID cache, a public virtual
 * managed member that calls into Java, and a static n_ callback plus a lazily built delegate that
 * lets Java call back into a managed override. Class lookups go through class_ref. ThresholdType
 * and ThresholdClass decide per call whether dispatch is virtual or nonvirtual.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering.Algo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", DoNotGenerateAcw=true)]
	public partial class GridBasedAlgorithm : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm
	{
		// Cached JNI ID of the no-argument Java constructor; it stays zero until the first direct
		// instance of this exact type is built.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/constructor[@name='GridBasedAlgorithm' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GridBasedAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is bound to this peer, so
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own registered Java type, not of the
			// base class, so that methods it overrides can be reached from Java;
			// StartCreateInstance and FinishCreateInstance use the runtime type and the "()V"
			// signature for that.
			if (GetType () != typeof (GridBasedAlgorithm)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused by every later direct construction
			// of this type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Holds the global class reference that JNIEnv.FindClass fills through the ref argument;
		// class_ref passes it on every access.
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", ref java_class_handle);
			}
		}

		// These two overrides are the baseline that each member checks against. An exact
		// GridBasedAlgorithm gets ordinary virtual Java dispatch, and a subclass gets a nonvirtual
		// call to this Java class's implementation.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GridBasedAlgorithm); }
		}
		// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		// that reference or leaves it with the caller.
		protected GridBasedAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The delegate is built once on first request and kept in this static field. The Register
		// attribute on Items names GetGetItemsHandler, so the runtime can bind Java's getItems to
		// n_GetItems.
		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		// Java calls this when getItems runs on an object whose managed type overrides Items. The
		// peer is looked up with DoNotTransfer because the reference belongs to the JNI caller.
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is turned into a new local JNI reference, which Java receives
			// as the return value.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		static IntPtr id_getItems;
		public virtual global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				// The method ID is resolved against class_ref once and cached for the virtual path
				// only.
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				// For a subclass, a virtual Java call would route back through n_GetItems into the
				// managed override. If that override calls base.Items, the call would loop
				// forever, so the nonvirtual call runs the Java implementation of this class
				// directly.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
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

		// Both Java references arrive with DoNotTransfer, so the wrappers leave them with the JNI
		// caller. The item arrives as a plain Java.Lang.Object before it is handed to the virtual
		// AddItem.
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void AddItem (global::Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// ToLocalJniHandle creates a local reference that this method owns until the finally
			// block releases it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// A single stack-allocated JValue holds the one argument, so the call makes no
				// heap allocation for its argument array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The same virtual-versus-nonvirtual choice as in Items. The nonvirtual branch
				// looks up the method ID from ThresholdClass on each call instead of using the
				// cached ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// The local reference is released in finally, so it is freed even when the Java
				// call throws. Local references are limited per JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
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
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped with DoNotTransfer, so the managed view does
			// not take ownership of the caller's reference.
			global::System.Collections.ICollection p0 = (global::System.Collections.ICollection)global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// The managed collection is marshalled into a Java collection local reference. The JNI
			// descriptor takes java.util.Collection, so any ICollection is accepted here.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItems_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		// Java reaches this when clearItems is overridden in a managed subclass; it forwards to
		// the virtual ClearItems with no arguments to marshal.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual unsafe void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			// There is no argument array here because the Java method takes no parameters. Only
			// the dispatch choice differs between the two branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearItems);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItems", "()V"));
		}

		static Delegate cb_getClusters_D;
#pragma warning disable 0169
		static Delegate GetGetClusters_DHandler ()
		{
			if (cb_getClusters_D == null)
				cb_getClusters_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetClusters_D);
			return cb_getClusters_D;
		}

		// The double from Java arrives unboxed and goes straight to GetClusters. The returned
		// managed collection is converted to a Java Set local reference.
		static IntPtr n_GetClusters_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.GetClusters (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getClusters_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler")]
		public virtual unsafe global::System.Collections.ICollection GetClusters (double p0)
		{
			// The descriptor "(D)Ljava/util/Set;" means one double parameter and a java.util.Set
			// result.
			if (id_getClusters_D == IntPtr.Zero)
				id_getClusters_D = JNIEnv.GetMethodID (class_ref, "getClusters", "(D)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			// A double is a primitive JNI value, so it goes into the JValue directly. No local
			// reference is created, and none needs to be deleted afterwards.
			__args [0] = new JValue (p0);
			// The result is wrapped with TransferLocalRef, so the returned JavaSet owns the local
			// reference from the call and callers receive an ICollection backed by that Java Set.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClusters_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusters", "(D)Ljava/util/Set;"), __args), JniHandleOwnership.TransferLocalRef);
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
			global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			// RemoveItem follows the same pattern as AddItem. Its ID is cached on first use and
			// its item is passed as a local reference that the finally block releases.
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// This releases the argument's local reference whether or not the Java removeItem
				// call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
