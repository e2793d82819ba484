/*
 * Wraps the Java cluster renderer, which implements IClusterRenderer and is built from a Context,
 * a GoogleMap and a ClusterManager. Public members let C# pass on lifecycle events, changed
 * cluster sets and click listeners. Protected virtual members are the customization points: an int
 * bucket per cluster, text for an int, whether a cluster is drawn as one, and hooks given
 * MarkerOptions or a Marker for an item or a cluster. Each member forwards through JNI, and each
 * has a static n_ callback so Java reaches managed overrides. Method IDs and delegates are cached
 * lazily in static fields shared by all instances.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	[Register("com/google/maps/android/clustering/view/DefaultClusterRenderer", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public partial class DefaultClusterRenderer : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer
	{
		// Holds the Java class reference, zero until class_ref is first read; FindClass stores it
		// here and returns it on later reads. Each nested class keeps its own handle, so these
		// never mix.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType decide how every member calls Java. Example: if
		// MyRenderer derives from DefaultClusterRenderer, overrides OnAdd and calls base.OnAdd(),
		// then GetType() is MyRenderer, so the call goes non-virtually to
		// DefaultClusterRenderer.onAdd in Java. A virtual call would dispatch to MyRenderer's Java
		// peer, which calls the managed override, which calls base again, without end.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultClusterRenderer); }
		}

		// Used by the runtime to wrap an existing Java renderer; transfer says whether this
		// wrapper takes over the reference.
		protected DefaultClusterRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Cached ID of the three-argument Java constructor; used only when an exact
		// DefaultClusterRenderer is constructed, since subclasses go by type and signature
		// instead.
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_;

		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", "")]
		public unsafe DefaultClusterRenderer (global::Android.Content.Context p0, global::Android.Gms.Maps.GoogleMap p1, global::Android.Gms.Maps.Utils.Clustering.ClusterManager p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists and this managed instance has
			// been attached to it as its peer, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The three constructor arguments are marshalled in Java parameter order: Context,
			// GoogleMap, ClusterManager, each passed by its existing handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass the Java object must be an instance of the subclass's own
			// Java peer type, so creation goes by GetType() and the constructor signature rather
			// than by this class's cached constructor ID.
			if (GetType () != typeof (DefaultClusterRenderer)) {
				// SetHandle runs before FinishCreateInstance so the managed peer is attached
				// before the Java constructor body executes; virtual methods the Java constructor
				// calls can then find the managed object and its overrides.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", __args);
				return;
			}

			// Exact type: the constructor ID is resolved on the first construction and reused for
			// every later instance.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V");
			// TransferLocalRef lets this wrapper take over the local reference to the newly
			// allocated Java object.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_, __args),
				JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, with the same three
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_, __args);
		}

		static Delegate cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		// The delegate for getBucket is built once and reused; the runtime finds this method
		// through the third string of the Register attribute on GetBucket.
		static Delegate GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBucket_Lcom_google_maps_android_clustering_Cluster_);
			return cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		}

		// When the Java renderer calls getBucket on an object backed by a managed subclass, the
		// call lands here: the cluster is wrapped as ICluster without ownership and the int from
		// the managed override goes straight back to Java.
		static int n_GetBucket_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucket (p0);
		}

		static IntPtr id_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		// Protected and virtual, so subclasses may override it; an override that calls base
		// reaches the Java implementation through the non-virtual branch below.
		[Register ("getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I", "GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler")]
		protected virtual unsafe int GetBucket (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
		{
			if (id_getBucket_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
				id_getBucket_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			int __ret;
			// Virtual call for an exact DefaultClusterRenderer; for a subclass, a non-virtual call
			// pinned to ThresholdClass, whose method ID is looked up on every call rather than
			// cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_getBucket_Lcom_google_maps_android_clustering_Cluster_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I"), __args);
			return __ret;
		}

		static Delegate cb_getClusterText_I;
		static Delegate GetGetClusterText_IHandler ()
		{
			if (cb_getClusterText_I == null)
				cb_getClusterText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetClusterText_I);
			return cb_getClusterText_I;
		}

		static IntPtr n_GetClusterText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed override's string into a new Java string local
			// reference, which becomes the callback's return value.
			return JNIEnv.NewString (__this.GetClusterText (p0));
		}

		static IntPtr id_getClusterText_I;
		// Takes an int and returns the Java method's text converted to a managed string; the int
		// is passed by value with no reference handling.
		[Register ("getClusterText", "(I)Ljava/lang/String;", "GetGetClusterText_IHandler")]
		protected virtual unsafe string GetClusterText (int p0)
		{
			if (id_getClusterText_I == IntPtr.Zero)
				id_getClusterText_I = JNIEnv.GetMethodID (class_ref, "getClusterText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// GetString with TransferLocalRef converts the returned java.lang.String and releases
			// its local reference, so the caller gets a plain managed string.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getClusterText_I, __args), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusterText", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onAdd;
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdd);
			return cb_onAdd;
		}

		// Callback with no arguments: only the renderer instance needs wrapping before the managed
		// OnAdd runs.
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdd ();
		}

		static IntPtr id_onAdd;
		[Register ("onAdd", "()V", "GetOnAddHandler")]
		public virtual void OnAdd ()
		{
			// OnAdd takes no arguments and returns nothing, so the call is a cached method ID
			// lookup plus a void JNI call, with the same subclass dispatch rule as elsewhere.
			if (id_onAdd == IntPtr.Zero)
				id_onAdd = JNIEnv.GetMethodID (class_ref, "onAdd", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onAdd);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdd", "()V"));
		}

		static Delegate cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		// Creates the delegate for onBeforeClusterItemRendered once; the Register attribute on the
		// managed method names this handler.
		static Delegate GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		static void n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cluster item arrives as java.lang.Object because the Java type parameter T
			// (bounded by ClusterItem) is erased; the MarkerOptions is wrapped as its own type.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeClusterItemRendered (p0, p1);
		}

		static IntPtr id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		[Register ("onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual unsafe void OnBeforeClusterItemRendered (global::Java.Lang.Object p0, global::Android.Gms.Maps.Model.MarkerOptions p1)
		{
			if (id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
				id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V");
			// The erased item is turned into a temporary local reference and freed in finally,
			// while the MarkerOptions goes by its own handle and needs no cleanup.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				// Because this hook is protected virtual, an override that calls base takes the
				// non-virtual path and runs the Java implementation on the same MarkerOptions
				// object it was given.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		static Delegate GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		static void n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the item hooks, the cluster is typed as ICluster, so no erased T and no extra
			// local reference are involved.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeClusterRendered (p0, p1);
		}

		static IntPtr id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		[Register ("onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual unsafe void OnBeforeClusterRendered (global::Android.Gms.Maps.Utils.Clustering.ICluster p0, global::Android.Gms.Maps.Model.MarkerOptions p1)
		{
			if (id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
				id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V");
			JValue* __args = stackalloc JValue [2];
			// ICluster and MarkerOptions are both passed by their existing handles; there are no
			// local references to release.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V"), __args);
		}

		static Delegate cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		}

		static void n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item arrives as java.lang.Object and the Marker as its own wrapper, both without
			// ownership of the caller's references.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClusterItemRendered (p0, p1);
		}

		static IntPtr id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		[Register ("onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual unsafe void OnClusterItemRendered (global::Java.Lang.Object p0, global::Android.Gms.Maps.Model.Marker p1)
		{
			if (id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V");
			// Same local-reference handling as OnBeforeClusterItemRendered: created for the erased
			// item and deleted in finally, even if the JNI call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		}

		static void n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Cluster-and-Marker variant of the rendered hook; both are wrapped without ownership
			// and handed to the managed override.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClusterRendered (p0, p1);
		}

		static IntPtr id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		[Register ("onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual unsafe void OnClusterRendered (global::Android.Gms.Maps.Utils.Clustering.ICluster p0, global::Android.Gms.Maps.Model.Marker p1)
		{
			if (id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Exact renderer: virtual call. Managed subclass: non-virtual call to the Java
			// onClusterRendered, so base calls from an override do not recurse.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V"), __args);
		}

		static Delegate cb_onClustersChanged_Ljava_util_Set_;
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.FromJniHandle presents the incoming java.util.Set as a managed collection
			// without taking ownership of its reference.
			var p0 = JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClustersChanged (p0);
		}

		static IntPtr id_onClustersChanged_Ljava_util_Set_;
		// Accepts any ICollection; the Java method expects a java.util.Set, so the argument is
		// converted before the call.
		[Register ("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler")]
		public virtual unsafe void OnClustersChanged (global::System.Collections.ICollection p0)
		{
			if (id_onClustersChanged_Ljava_util_Set_ == IntPtr.Zero)
				id_onClustersChanged_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onClustersChanged", "(Ljava/util/Set;)V");
			// JavaSet.ToLocalJniHandle yields a local reference to a java.util.Set for the
			// collection, and the finally block deletes it whichever dispatch branch is taken.
			IntPtr native_p0 = JavaSet.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onClustersChanged_Ljava_util_Set_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClustersChanged", "(Ljava/util/Set;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onRemove;
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemove);
			return cb_onRemove;
		}

		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			// Like onAdd, the callback needs only the renderer wrapped before the managed OnRemove
			// runs.
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemove ();
		}

		static IntPtr id_onRemove;
		[Register ("onRemove", "()V", "GetOnRemoveHandler")]
		public virtual void OnRemove ()
		{
			if (id_onRemove == IntPtr.Zero)
				id_onRemove = JNIEnv.GetMethodID (class_ref, "onRemove", "()V");

			// Same dispatch rule: virtual for the exact type, non-virtual on ThresholdClass for a
			// managed subclass.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onRemove);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRemove", "()V"));
		}

		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as an interface wrapper; GetObject with DoNotTransfer leaves
			// the Java reference with the caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}

		static IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		[Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual unsafe void SetOnClusterClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes by its handle, so a managed listener has to be a Java object
			// implementing the listener interface for the Java side to receive it.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V"), __args);
		}

		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as the cluster-click callback, for the info-window listener.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}

		static IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		[Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener setters share one shape: cache the method ID, put the listener's handle
			// in a single JValue, then choose virtual or non-virtual dispatch.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V"), __args);
		}

		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the item-click listener without ownership before the managed setter runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}

		static IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		[Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V"), __args);
		}

		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the item info-window listener without ownership before the managed setter
			// runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}

		static IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		[Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V"), __args);
		}

		static Delegate cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		static Delegate GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_);
			return cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		}

		static bool n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed override is returned as-is to the Java caller.
			return __this.ShouldRenderAsCluster (p0);
		}

		static IntPtr id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		// Protected hook taking a cluster and returning a bool; subclasses may override it, and
		// base calls reach the Java implementation.
		[Register ("shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler")]
		protected virtual unsafe bool ShouldRenderAsCluster (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
		{
			if (id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
				id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			bool __ret;
			// The result follows the same dispatch rule: CallBooleanMethod for an exact renderer,
			// CallNonvirtualBooleanMethod on ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z"), __args);
			return __ret;
		}

	}
}
