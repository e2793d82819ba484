/*
 * Exposes a Java clustering manager for map markers to C# through JNI. Most public members look up
 * a Java method once, pack their arguments into a JValue buffer and call it on the wrapped Java
 * handle, while a matching static n_ method lets Java call back into a managed override. When the
 * runtime type is exactly the bound type the call is virtual; for a managed subclass it is
 * nonvirtual against the bound class, so an override can reach the Java base method without
 * re-entering itself. Four listener interfaces each come with an invoker that wraps Java
 * implementations, an implementor that turns Java callbacks into a C# EventHandler, and an
 * EventArgs type. The four events at the end create an implementor on first subscription, register
 * it through the matching Set...Listener method, and pass null to that method once the last
 * handler is removed.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']"
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw=true)]
	public class ClusterManager : global::Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IOnCameraChangeListener, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener
	{

		// Wraps the nested Java task class, an AsyncTask subclass. DoNotGenerateAcw means no Java
		// callable wrapper is produced for this managed class, so the existing Java class is used
		// as it is.
		[Register ("com/google/maps/android/clustering/ClusterManager$ClusterTask", DoNotGenerateAcw=true)]
		public class ClusterTask : global::Android.OS.AsyncTask {

			/// <summary>
			/// Cache for the Java class reference. FindClass fills it through the ref argument on
			/// the first read of class_ref and returns the cached value on later reads.
			/// </summary>
			static IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested Java class by its JNI name; the '$' separates the outer class
			/// from the nested one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$ClusterTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls, used when this object is an instance of a managed
			/// subclass rather than of this exact type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each bound call. Equal means no managed subclass is
			/// involved, so a normal virtual JNI call is safe to make.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ClusterTask); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java task that already exists; transfer says whether
			/// this wrapper takes over the given reference. No Java constructor runs here.
			/// </summary>
			protected ClusterTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for the Java-to-managed doInBackground callback, built on first request and
			/// kept in a static field so it is reused and stays reachable for as long as Java may
			/// call it.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Named as the third argument of the Register attribute on DoInBackground, so the
			/// runtime reaches it by name when registering native methods rather than through any
			/// C# call.
			/// </summary>
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null) {
					// CreateDelegate wraps the static n_ method so that a managed exception raised
					// inside the callback is handled by the runtime before control returns into
					// Java.
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
				}
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Runs when Java calls doInBackground on an object whose managed type overrides it. It
			/// finds the managed instance for native__this, converts the argument array, runs the
			/// override and returns a new local reference to the result for Java to use.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer because the references JNI passes in belong to the caller's frame;
				// this method must not release them.
				Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterTask __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed array holds the elements of the Java array, converted to
				// Java.Lang.Object wrappers; a null Java array gives a null managed array.
				Java.Lang.Object[] p0 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
				// The result is turned into a new local reference, which becomes the JNI return
				// value; a null result gives IntPtr.Zero.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
				// Writes elements the override may have replaced back into the Java array, so the
				// Java caller sees the same contents the managed code left. Skipped when the array
				// was null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of doInBackground on the bound class, resolved on first call and shared by
			/// all instances; IntPtr.Zero means not yet looked up.
			/// </summary>
			static IntPtr id_doInBackground_arrayLjava_lang_Object_;
			/// <summary>
			/// Ties this override to the Java method name and signature and names the connector the
			/// runtime uses to route Java calls back into a managed override.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
				// Builds a Java array from the managed params array as a new local reference. It
				// is released in the finally block after its contents are copied back.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				global::Java.Lang.Object __ret;
				try {
					// The single JNI argument lives on the stack; the pointer is only valid inside
					// this method, which is enough because the JNI call finishes before the method
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Exact type: a virtual call, so a Java subclass override of doInBackground
					// still runs. Managed subclass: a nonvirtual call to the bound class's method,
					// because a virtual call would route into the managed override again and
					// recurse without end.
					if (((object) this).GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
					// The returned object wraps the Java result and owns the local reference
					// (TransferLocalRef), so it is not deleted separately here.
					return __ret;
				} finally {
					// Runs even when the Java call throws. Copies elements the Java method may
					// have changed back into the caller's managed array, then frees the local
					// array reference created above.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

		}

		// Listener interface for a Java callback that receives a Cluster and returns a boolean,
		// which the implementor below derives from the Handled flag. The third Register argument
		// names the invoker type used to wrap Java objects that implement it.
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterClickListener : IJavaObject {

			// Register maps this member to onClusterClick taking a Cluster and returning boolean,
			// and names the static connector on the invoker used when a managed class implements
			// the interface.
			[Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker, GoogleMapsUtility")]
			bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);

		}

		// Managed proxy for a Java object that implements the cluster click listener. Each call is
		// forwarded to that Java object through JNI, so a Java listener can be used wherever the
		// managed interface is expected.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterClickListenerInvoker : global::Java.Lang.Object, IOnClusterClickListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, owned by this instance
			/// and released in Dispose. Method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static reference to the interface class, loaded once for the type and used only by
			/// the instance-of check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener");

			/// <summary>
			/// Points at the wrapped object's concrete class instead of a fixed bound class, since
			/// any Java class may implement the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterClickListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed peer for the handle, reusing an existing one when the runtime
			/// already tracks it; transfer states who owns the handle afterwards.
			/// </summary>
			public static IOnClusterClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the handle is stored, so a Java
			/// object of the wrong type fails at once with an InvalidCastException naming both
			/// types instead of failing at a later method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor. Setting it to
			/// IntPtr.Zero afterwards makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so only a handle that implements the interface reaches the
			/// class lookup below.
			/// </summary>
			public IOnClusterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame, so
				// a global reference is made for later calls and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-managed onClusterClick path, created on first request and
			/// then reused.
			/// </summary>
			static Delegate cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; the runtime calls it when a managed
			/// class that implements the interface must be reachable from Java.
			/// </summary>
			static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Reached when Java calls onClusterClick on a managed listener. Both handles are
			/// mapped to managed objects without taking ownership, and the managed bool result goes
			/// straight back to Java.
			/// </summary>
			static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Maps.Utils.Clustering.ICluster p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.OnClusterClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID rather than static, because it is resolved against class_ref,
			/// the concrete class of this wrapped object, which can differ from one instance to the
			/// next.
			/// </summary>
			IntPtr id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			public unsafe bool OnClusterClick (Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				// Looked up on the first call through this instance and reused on later calls.
				if (id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z");
				JValue* __args = stackalloc JValue [1];
				// The cluster is passed by its existing handle, so no local reference is created
				// here and none has to be deleted after the call.
				__args [0] = new JValue (p0);
				// Always a virtual call: the invoker only wraps Java objects, so there is no
				// managed override that could recurse.
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_, __args);
				return __ret;
			}

		}

		// Carries the clicked cluster to event handlers and lets them set Handled, which the
		// implementor returns to Java as the result of onClusterClick.
		public class ClusterClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// The implementor passes true for handled, so the flag starts set before any handler
			/// runs.
			/// </summary>
			public ClusterClickEventArgs (bool handled, Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			/// <summary>
			/// Starts true when raised by the implementor, so a handler that does nothing still
			/// reports the click as handled; a handler has to set it to false to return false.
			/// </summary>
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// The cluster that was clicked, as received from Java; read-only so handlers share the
			/// same value.
			/// </summary>
			Android.Gms.Maps.Utils.Clustering.ICluster p0;
			public Android.Gms.Maps.Utils.Clustering.ICluster P0 {
				get { return p0; }
			}
		}

		// Managed class with a Java counterpart named in Register. Java calls on that counterpart
		// arrive in OnClusterClick here, which raises the C# Handler; the manager registers it
		// through SetOnClusterClickListener.
		[Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor")]
		internal sealed class IOnClusterClickListenerImplementor : global::Java.Lang.Object, IOnClusterClickListener {
			/// <summary>
			/// Object passed to handlers as sender; the event code below sets it to the owning
			/// manager.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler list. The ClusterClick event accessors add and remove delegates
			/// here; a null value means no handlers are left.
			/// </summary>
			public global::System.EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs> Handler;

			/// <summary>
			/// Allocates the Java counterpart by class name with its no-argument constructor
			/// signature and takes over the returned local reference through the base constructor.
			/// </summary>
			public IOnClusterClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the handle is set on this object, so the
				// Java side is complete before any callback can arrive.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public bool OnClusterClick (Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				// Copies the field first so a handler removed on another thread cannot turn it
				// null between the check and the call.
				var __h = Handler;
				// With no handlers attached, the click is reported to Java as not handled.
				if (__h == null)
					return false;
				// One args object is shared by every handler in the list. Example: two handlers,
				// the first sets Handled to false and the second leaves it; the result is false.
				// If the second sets it back to true, true is returned.
				var __e = new Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Used by the event remover after each removal; true means no handlers remain and the
			/// Java listener can be unregistered.
			/// </summary>
			internal static bool __IsEmpty (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Listener interface for clicks on a cluster's info window. Its Java method returns void,
		// so unlike the click listener there is no handled result to pass back.
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterInfoWindowClickListener : IJavaObject {

			// Register maps this member to onClusterInfoWindowClick taking a Cluster and returning
			// void.
			[Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker, GoogleMapsUtility")]
			void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);

		}

		// Proxy for a Java object implementing the info-window listener, following the same steps
		// as the click invoker: check the type, hold a global class reference, forward calls.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {

			/// <summary>
			/// Global class reference owned by this instance; taken in the constructor, released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class reference used only for the instance-of check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterInfoWindowClickListenerInvoker); }
			}

			public static IOnClusterInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle does not implement the info-window
			/// listener; otherwise returns it unchanged for the base constructor.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and clears it, then lets the base class
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The class of the wrapped object is resolved once here and reused for every method ID
			/// lookup on this instance.
			/// </summary>
			public IOnClusterInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-managed onClusterInfoWindowClick path; Action because the
			/// Java method has no return value.
			/// </summary>
			static Delegate cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Maps the Java arguments to managed objects and calls the implementation; nothing is
			/// returned to Java.
			/// </summary>
			static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Maps.Utils.Clustering.ICluster p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClusterInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance, resolved against this object's own class on the first call.
			/// </summary>
			IntPtr id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			public unsafe void OnClusterInfoWindowClick (Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				if (id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V");
				JValue* __args = stackalloc JValue [1];
				// The cluster's existing handle is passed directly; no local reference is created
				// or freed.
				__args [0] = new JValue (p0);
				// Void call, so any result handling is absent; a Java exception thrown by the
				// listener is surfaced by the JNI call helper.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_, __args);
			}

		}

		// EventArgs holding only the cluster; there is no Handled property because the Java
		// callback returns void.
		public class ClusterInfoWindowClickEventArgs : global::System.EventArgs {

			public ClusterInfoWindowClickEventArgs (Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				this.p0 = p0;
			}

			Android.Gms.Maps.Utils.Clustering.ICluster p0;
			public Android.Gms.Maps.Utils.Clustering.ICluster P0 {
				get { return p0; }
			}
		}

		// Java-side counterpart that turns onClusterInfoWindowClick calls into the
		// ClusterInfoWindowClick event.
		[Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {
			object sender;

			/// <summary>
			/// Handler list filled by the ClusterInfoWindowClick event accessors; null when none
			/// are attached.
			/// </summary>
			public global::System.EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs> Handler;

			/// <summary>
			/// Allocates the Java counterpart with its no-argument constructor and takes over the
			/// local reference.
			/// </summary>
			public IOnClusterInfoWindowClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raises Handler only when at least one handler is attached; with none the callback
			/// returns without doing anything.
			/// </summary>
			public void OnClusterInfoWindowClick (Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				var __h = Handler;
				// Reads the copied delegate, so removal on another thread between check and call
				// has no effect on this call.
				if (__h != null)
					__h (sender, new Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs (p0));
			}

			/// <summary>
			/// True when the handler list is empty; the event remover then unregisters the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Listener for clicks on a single item. The item type, a Java type parameter bounded by
		// the item interface, is exposed as Java.Lang.Object, so callers receive the Java object
		// that implements that interface.
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterItemClickListener : IJavaObject {

			// The JNI signature uses the bound item interface, which is what the Java type
			// parameter erases to.
			[Register ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker, GoogleMapsUtility")]
			bool OnClusterItemClick (global::Java.Lang.Object p0);

		}

		// Proxy for Java objects implementing the item click listener, with the same validation
		// and class reference handling as the other invokers.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemClickListener {

			/// <summary>
			/// Global class reference owned by this wrapper and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterItemClickListenerInvoker); }
			}

			public static IOnClusterItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement the item click listener before the wrapper is
			/// built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Looks up the wrapped object's class and keeps a global reference to it for method ID
			/// lookups.
			/// </summary>
			public IOnClusterItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Reached when Java calls onClusterItemClick on a managed listener; the item arrives
			/// as a plain Java.Lang.Object wrapper and the bool result goes back to Java.
			/// </summary>
			static bool n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.OnClusterItemClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, resolved against this object's concrete class.
			/// </summary>
			IntPtr id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			/// <summary>
			/// Unlike the cluster invoker, the argument is a Java.Lang.Object, so it is turned into
			/// a fresh local reference for the call and that reference is deleted afterwards.
			/// </summary>
			public unsafe bool OnClusterItemClick (Java.Lang.Object p0)
			{
				if (id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
				// A new local reference owned by this method; a null item gives IntPtr.Zero, which
				// JNI treats as a Java null.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				// Frees the local reference made for the argument once the Java method has
				// returned.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		// EventArgs for item clicks: carries the clicked item and a Handled flag that becomes the
		// result returned to Java.
		public class ClusterItemClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Called by the implementor with handled set to true, the value returned when no
			/// handler changes it.
			/// </summary>
			public ClusterItemClickEventArgs (bool handled, Java.Lang.Object p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			/// <summary>
			/// Handlers may read and overwrite it; the value left after the last handler is the
			/// callback's result.
			/// </summary>
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// The clicked item as a Java.Lang.Object; cast or convert it to the application's item
			/// type to use it.
			/// </summary>
			Java.Lang.Object p0;
			public Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		// Java-side counterpart that turns onClusterItemClick calls into the ClusterItemClick
		// event on the owning manager.
		[Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor")]
		internal sealed class IOnClusterItemClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemClickListener {
			object sender;

			/// <summary>
			/// Handler list for the ClusterItemClick event; null means empty.
			/// </summary>
			public global::System.EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java counterpart by class name using its no-argument constructor.
			/// </summary>
			public IOnClusterItemClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Same result rules as the cluster click implementor: false with no handlers,
			/// otherwise the Handled value after all handlers ran, starting from true.
			/// </summary>
			public bool OnClusterItemClick (Java.Lang.Object p0)
			{
				var __h = Handler;
				// No handlers: report the item click as not handled.
				if (__h == null)
					return false;
				// Example: a single handler that reads P0 and does not touch Handled makes this
				// method return true.
				var __e = new Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True once every handler has been removed, which triggers unregistration of the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Listener for clicks on an item's info window; void on the Java side and typed as
		// Java.Lang.Object for the item, like the item click listener.
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterItemInfoWindowClickListener : IJavaObject {

			[Register ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker, GoogleMapsUtility")]
			void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0);

		}

		// Proxy for Java implementations of the item info-window listener.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {

			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterItemInfoWindowClickListenerInvoker); }
			}

			public static IOnClusterItemInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (handle, transfer);
			}

			/// <summary>
			/// Fails with InvalidCastException for handles that do not implement this listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference if one is held, then disposes the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the wrapped object's class for later method lookups.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Java-to-managed path for onClusterItemInfoWindowClick; converts both handles without
			/// taking ownership and returns nothing.
			/// </summary>
			static void n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClusterItemInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, filled on the first call.
			/// </summary>
			IntPtr id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			public unsafe void OnClusterItemInfoWindowClick (Java.Lang.Object p0)
			{
				if (id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
				// New local reference for the item argument, released right after the call below.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void call on the wrapped Java listener; no result to convert.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// EventArgs for item info-window clicks, holding only the item; no Handled flag because
		// the callback is void.
		public class ClusterItemInfoWindowClickEventArgs : global::System.EventArgs {

			public ClusterItemInfoWindowClickEventArgs (Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			Java.Lang.Object p0;
			public Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		// Java-side counterpart that turns onClusterItemInfoWindowClick calls into the
		// ClusterItemInfoWindowClick event.
		[Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterItemInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {
			object sender;

			/// <summary>
			/// Handler list filled by the ClusterItemInfoWindowClick event accessors.
			/// </summary>
			public global::System.EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java counterpart by class name and binds this object to it before the
			/// Java constructor runs.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raises the event only when handlers exist; otherwise the Java call is a no-op.
			/// </summary>
			public void OnClusterItemInfoWindowClick (Java.Lang.Object p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs (p0));
			}

			/// <summary>
			/// Tells the event remover whether any handlers are left on this implementor.
			/// </summary>
			internal static bool __IsEmpty (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Cache for the bound Java class reference, filled by FindClass on the first read of
		// class_ref and shared by every member below.
		static IntPtr java_class_handle;
		// Every static method ID below is resolved against this class, so it must be readable
		// before any bound method runs.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager", ref java_class_handle);
			}
		}

		// Target class for nonvirtual calls made when this object belongs to a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// The exact managed type of this binding; a GetType() different from it means a managed
		// subclass, which switches calls to the nonvirtual path.
		protected override global::System.Type ThresholdType {
			get { return typeof (ClusterManager); }
		}

		// Wraps a Java manager that already exists; no Java constructor runs, and transfer decides
		// who owns the reference.
		protected ClusterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Method ID of the two-argument Java constructor, looked up once and shared by all
		// instances.
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/constructor[@name='ClusterManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.maps.GoogleMap']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe ClusterManager (global::Android.Content.Context p0, global::Android.Gms.Maps.GoogleMap p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer was created first and bound to this
			// object, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Context and map go into the JNI argument buffer in the Java constructor's parameter
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java object is created from GetType(), so the runtime
			// uses the subclass's own Java counterpart and runs its constructor with this
			// signature.
			if (GetType () != typeof (ClusterManager)) {
				// Allocation and constructor call are split so that SetHandle binds this managed
				// object before the Java constructor body runs, letting calls made during
				// construction reach the managed instance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", __args);
				return;
			}

			// Exact type: the bound Java class is instantiated directly through the cached
			// constructor ID.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated and bound above, with the same
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, __args);
		}

		// Method ID of the three-argument constructor that also takes a MarkerManager, cached like
		// the two-argument one.
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/constructor[@name='ClusterManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.maps.GoogleMap'] and parameter[3][@type='com.google.maps.android.MarkerManager']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", "")]
		public unsafe ClusterManager (global::Android.Content.Context p0, global::Android.Gms.Maps.GoogleMap p1, global::Android.Gms.Maps.Utils.MarkerManager p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the two-argument constructor when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Three JNI arguments in Java parameter order: context, map, marker manager.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Managed subclass: create the subclass's Java counterpart by type and run its
			// matching constructor.
			if (GetType () != typeof (ClusterManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", __args);
				return;
			}

			// Exact type: resolve the three-argument constructor once and create the Java object
			// from the bound class.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V");
			// The handle is bound before the constructor body runs, as in the two-argument
			// constructor.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, __args);
		}

		// Delegate for Java calls into a managed override of ClusterMarkerCollection, built once
		// and then reused.
		static Delegate cb_getClusterMarkerCollection;
#pragma warning disable 0169
		static Delegate GetGetClusterMarkerCollectionHandler ()
		{
			if (cb_getClusterMarkerCollection == null)
				cb_getClusterMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClusterMarkerCollection);
			return cb_getClusterMarkerCollection;
		}

		// Lets Java obtain the collection from a managed override of the getter; the returned
		// local reference is handed to Java as the result.
		static IntPtr n_GetClusterMarkerCollection (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClusterMarkerCollection);
		}
#pragma warning restore 0169

		// Method ID of getClusterMarkerCollection, resolved on first read.
		static IntPtr id_getClusterMarkerCollection;
		// Getter only. Each read makes a JNI call and wraps the returned reference, so repeated
		// reads cost one call each rather than reading a cached field.
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection ClusterMarkerCollection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getClusterMarkerCollection' and count(parameter)=0]"
			[Register ("getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetClusterMarkerCollectionHandler")]
			get {
				if (id_getClusterMarkerCollection == IntPtr.Zero)
					id_getClusterMarkerCollection = JNIEnv.GetMethodID (class_ref, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
				// Exact type calls virtually; a managed subclass calls the bound class's getter
				// nonvirtually so an override that reads the base value does not recurse.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClusterMarkerCollection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Connector delegate for getMarkerCollection overrides.
		static Delegate cb_getMarkerCollection;
#pragma warning disable 0169
		static Delegate GetGetMarkerCollectionHandler ()
		{
			if (cb_getMarkerCollection == null)
				cb_getMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerCollection);
			return cb_getMarkerCollection;
		}

		// Java-to-managed path for getMarkerCollection; returns a new local reference to the
		// collection held by the managed override.
		static IntPtr n_GetMarkerCollection (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerCollection);
		}
#pragma warning restore 0169

		// Method ID of getMarkerCollection, filled on first read.
		static IntPtr id_getMarkerCollection;
		// Same call pattern as ClusterMarkerCollection for the getMarkerCollection method; both
		// return the same Collection type, and which markers each one holds is decided on the Java
		// side.
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection MarkerCollection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getMarkerCollection' and count(parameter)=0]"
			[Register ("getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetMarkerCollectionHandler")]
			get {
				if (id_getMarkerCollection == IntPtr.Zero)
					id_getMarkerCollection = JNIEnv.GetMethodID (class_ref, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
				// Virtual call for the exact type, nonvirtual against ThresholdClass for a managed
				// subclass; the wrapper takes over the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMarkerCollection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Connector delegate for getMarkerManager overrides.
		static Delegate cb_getMarkerManager;
#pragma warning disable 0169
		static Delegate GetGetMarkerManagerHandler ()
		{
			if (cb_getMarkerManager == null)
				cb_getMarkerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerManager);
			return cb_getMarkerManager;
		}

		// Returns the MarkerManager from a managed override to Java as a new local reference.
		static IntPtr n_GetMarkerManager (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerManager);
		}
#pragma warning restore 0169

		// Method ID of getMarkerManager, filled on first read.
		static IntPtr id_getMarkerManager;
		// Reads the MarkerManager the Java object holds, which the three-argument constructor can
		// supply; each read is a JNI call.
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager MarkerManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getMarkerManager' and count(parameter)=0]"
			[Register ("getMarkerManager", "()Lcom/google/maps/android/MarkerManager;", "GetGetMarkerManagerHandler")]
			get {
				if (id_getMarkerManager == IntPtr.Zero)
					id_getMarkerManager = JNIEnv.GetMethodID (class_ref, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;");
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMarkerManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Connector delegate for addItem overrides, created once.
		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Java-to-managed path for addItem on a managed subclass; the item arrives as a plain
		// Java.Lang.Object wrapper.
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		// Method ID of addItem, whose JNI signature takes the bound item interface.
		static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void AddItem (Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// New local reference for the item; a null item becomes IntPtr.Zero, passed to Java as
			// null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type; a managed subclass reaches the Java base
				// addItem nonvirtually so an override calling base does not recurse.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// In finally, so the local reference is released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Connector delegate for addItems overrides.
		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		// Java-to-managed path for addItems; the Java collection is exposed as a .NET ICollection
		// without taking ownership of the reference.
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The resulting collection reads from the Java collection the caller passed in.
			System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		// Method ID of addItems, resolved on first call.
		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddItems (System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// Converts the .NET collection into a Java collection reference that this method owns
			// and releases in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: virtual call. Managed subclass: nonvirtual call to the bound class's
				// addItems.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addItems_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)V"), __args);
			} finally {
				// Frees the Java collection reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Connector delegate for clearItems overrides.
		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		// Java-to-managed path for clearItems; no arguments to convert.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		// Method ID of clearItems, filled on first call.
		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual unsafe void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearItems);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItems", "()V"));
		}

		// Connector delegate for cluster() overrides.
		static Delegate cb_cluster;
#pragma warning disable 0169
		static Delegate GetClusterHandler ()
		{
			if (cb_cluster == null)
				cb_cluster = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cluster);
			return cb_cluster;
		}

		// Java-to-managed path for cluster() on a managed subclass.
		static void n_Cluster (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cluster ();
		}
#pragma warning restore 0169

		// Method ID of the Java cluster() method, filled on first call.
		static IntPtr id_cluster;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='cluster' and count(parameter)=0]"
		[Register ("cluster", "()V", "GetClusterHandler")]
		public virtual unsafe void Cluster ()
		{
			if (id_cluster == IntPtr.Zero)
				id_cluster = JNIEnv.GetMethodID (class_ref, "cluster", "()V");
			// Virtual for the exact type, nonvirtual for managed subclasses, so an override that
			// calls base reaches the Java implementation.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cluster);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cluster", "()V"));
		}

		// Connector delegate for onCameraChange overrides.
		static Delegate cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
		{
			if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
				cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_);
			return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		}

		// Java-to-managed path for onCameraChange; the camera position is wrapped without taking
		// ownership of its reference.
		static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.CameraPosition p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraChange (p0);
		}
#pragma warning restore 0169

		// Method ID of onCameraChange, filled on first call.
		static IntPtr id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onCameraChange' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.CameraPosition']]"
		[Register ("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler")]
		public virtual unsafe void OnCameraChange (global::Android.Gms.Maps.Model.CameraPosition p0)
		{
			if (id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == IntPtr.Zero)
				id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V");
			JValue* __args = stackalloc JValue [1];
			// The camera position is passed by its existing handle; no local reference is created
			// or freed.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V"), __args);
		}

		// Connector delegate for onInfoWindowClick overrides.
		static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		// Java-to-managed path for onInfoWindowClick; the marker handle is wrapped without taking
		// ownership.
		static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoWindowClick (p0);
		}
#pragma warning restore 0169

		// Method ID of onInfoWindowClick, filled on first call.
		static IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Marker']]"
		[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V"), __args);
		}

		// Connector delegate for onMarkerClick overrides; Func because a boolean goes back to
		// Java.
		static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		// Java-to-managed path for onMarkerClick; the override's bool result is returned to Java
		// unchanged.
		static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnMarkerClick (p0);
		}
#pragma warning restore 0169

		// Method ID of onMarkerClick, filled on first call.
		static IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onMarkerClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Marker']]"
		[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Set on either branch below; the nonvirtual branch resolves the method ID against
			// ThresholdClass on each call instead of using the cache.
			bool __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z"), __args);
			return __ret;
		}

		// Connector delegate for removeItem overrides.
		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Java-to-managed path for removeItem; the item arrives as a plain Java.Lang.Object
		// wrapper.
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		// Method ID of removeItem, which takes the bound item interface.
		static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void RemoveItem (Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// A null item becomes IntPtr.Zero and is passed to Java as null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// Released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Connector delegate for setAlgorithm overrides.
		static Delegate cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
#pragma warning disable 0169
		static Delegate GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler ()
		{
			if (cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == null)
				cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_);
			return cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
		}

		// Java-to-managed path for setAlgorithm; the algorithm handle is wrapped as IAlgorithm
		// without taking ownership.
		static void n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAlgorithm (p0);
		}
#pragma warning restore 0169

		// Method ID of setAlgorithm, filled on first call.
		static IntPtr id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setAlgorithm' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.algo.Algorithm&lt;T&gt;']]"
		[Register ("setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler")]
		public virtual unsafe void SetAlgorithm (Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0)
		{
			if (id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == IntPtr.Zero)
				id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNIEnv.GetMethodID (class_ref, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V");
			JValue* __args = stackalloc JValue [1];
			// The algorithm is passed by its existing handle; no local reference to free.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V"), __args);
		}

		// Connector delegate for setOnClusterClickListener overrides.
		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		// Java-to-managed path; the listener handle is wrapped as the managed interface, through
		// the invoker when it is a plain Java object.
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}
#pragma warning restore 0169

		// Method ID of setOnClusterClickListener, filled on first call.
		static IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterClickListener&lt;T&gt;']]"
		[Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual unsafe void SetOnClusterClickListener (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its handle; an implementor or invoker both expose one.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V"), __args);
		}

		// Connector delegate for setOnClusterInfoWindowClickListener overrides.
		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		// Java-to-managed path; converts the listener handle to the managed interface before
		// calling the setter.
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		// Method ID of setOnClusterInfoWindowClickListener, filled on first call.
		static IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener&lt;T&gt;']]"
		[Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowClickListener (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V"), __args);
		}

		// Connector delegate for setOnClusterItemClickListener overrides.
		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		// Java-to-managed path for setting the item click listener.
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}
#pragma warning restore 0169

		// Method ID of setOnClusterItemClickListener, filled on first call.
		static IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterItemClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener&lt;T&gt;']]"
		[Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemClickListener (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V"), __args);
		}

		// Connector delegate for setOnClusterItemInfoWindowClickListener overrides.
		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		// Java-to-managed path for setting the item info-window listener.
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		// Method ID of setOnClusterItemInfoWindowClickListener, filled on first call.
		static IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterItemInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener&lt;T&gt;']]"
		[Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowClickListener (Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V"), __args);
		}

		// Connector delegate for setRenderer overrides.
		static Delegate cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
#pragma warning disable 0169
		static Delegate GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler ()
		{
			if (cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == null)
				cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_);
			return cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		}

		// Java-to-managed path for setRenderer; the renderer handle is wrapped as
		// IClusterRenderer.
		static void n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer p0 = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderer (p0);
		}
#pragma warning restore 0169

		// Method ID of setRenderer, filled on first call.
		static IntPtr id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setRenderer' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.view.ClusterRenderer&lt;T&gt;']]"
		[Register ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V", "GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler")]
		public virtual unsafe void SetRenderer (Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer p0)
		{
			if (id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == IntPtr.Zero)
				id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V"), __args);
		}

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener"
		// Weak link to the implementor created for ClusterClick. This manager does not keep it
		// alive through this field; if the target is gone or was never set, the next add creates a
		// new one.
		WeakReference weak_implementor_SetOnClusterClickListener;

		// C# event over the Java click listener; subscribing from C# is an alternative to passing
		// a listener object to SetOnClusterClickListener.
		public event EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs> ClusterClick {
			add {
				// EventHelper reuses the implementor the weak reference still points to; otherwise
				// it creates one with the factory and registers it through
				// SetOnClusterClickListener, then appends the handler. Example: the first +=
				// creates and registers; a second += only appends.
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor> (
						ref weak_implementor_SetOnClusterClickListener,
						__CreateIOnClusterClickListenerImplementor,
						SetOnClusterClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, then, if __IsEmpty reports no handlers left, passes null to
				// SetOnClusterClickListener to unregister the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor> (
						ref weak_implementor_SetOnClusterClickListener,
						Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Factory handed to EventHelper; passing this makes the manager the sender every handler
		// receives.
		Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor __CreateIOnClusterClickListenerImplementor ()
		{
			return new Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener"
		// Weak link to the implementor for ClusterInfoWindowClick, resolved again on each add or
		// remove.
		WeakReference weak_implementor_SetOnClusterInfoWindowClickListener;

		// C# event over the cluster info-window listener; handlers receive the cluster and have no
		// result to set.
		public event EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs> ClusterInfoWindowClick {
			add {
				// Reuses a live implementor or creates and registers a new one through
				// SetOnClusterInfoWindowClickListener, then adds the handler.
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor> (
						ref weak_implementor_SetOnClusterInfoWindowClickListener,
						__CreateIOnClusterInfoWindowClickListenerImplementor,
						SetOnClusterInfoWindowClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// After removing the handler, an empty implementor causes
				// SetOnClusterInfoWindowClickListener(null) so Java stops calling it.
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor> (
						ref weak_implementor_SetOnClusterInfoWindowClickListener,
						Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterInfoWindowClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Creates the implementor with this manager as sender.
		Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor __CreateIOnClusterInfoWindowClickListenerImplementor ()
		{
			return new Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener"
		// Weak link to the implementor for ClusterItemClick.
		WeakReference weak_implementor_SetOnClusterItemClickListener;

		// C# event over the item click listener; handlers get the item as Java.Lang.Object and may
		// change Handled, which starts true.
		public event EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs> ClusterItemClick {
			add {
				// Creates and registers an implementor through SetOnClusterItemClickListener only
				// when none is reachable, then appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor> (
						ref weak_implementor_SetOnClusterItemClickListener,
						__CreateIOnClusterItemClickListenerImplementor,
						SetOnClusterItemClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Unregisters with SetOnClusterItemClickListener(null) once the last handler is
				// gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor> (
						ref weak_implementor_SetOnClusterItemClickListener,
						Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Creates the implementor with this manager as sender.
		Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor __CreateIOnClusterItemClickListenerImplementor ()
		{
			return new Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener"
		// Weak link to the implementor for ClusterItemInfoWindowClick.
		WeakReference weak_implementor_SetOnClusterItemInfoWindowClickListener;

		// C# event over the item info-window listener; handlers receive the item and return
		// nothing to Java.
		public event EventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs> ClusterItemInfoWindowClick {
			add {
				// Creates and registers an implementor through
				// SetOnClusterItemInfoWindowClickListener on first use, then appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor> (
						ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
						__CreateIOnClusterItemInfoWindowClickListenerImplementor,
						SetOnClusterItemInfoWindowClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Passes null to SetOnClusterItemInfoWindowClickListener once no handlers remain
				// on the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor> (
						ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
						Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterItemInfoWindowClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Creates the implementor with this manager as the sender passed to handlers.
		Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor __CreateIOnClusterItemInfoWindowClickListenerImplementor ()
		{
			return new Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor (this);
		}
		#endregion

	}
}
