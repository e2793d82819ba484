/*
 * Exposes a Java clustering-algorithm class and its nested runnable to C# by forwarding calls
 * through JNI. Each wrapped member looks up its Java method ID once into a static field, packs its
 * arguments into a stack-allocated JValue array, and then calls Java either virtually or
 * non-virtually, depending on whether the instance is exactly this type or a managed subclass. The
 * static n_ methods carry calls the other way: Java invokes them through delegates built once by
 * the handler methods named in each Register attribute. They resolve the managed wrapper and call
 * its virtual member, so C# overrides receive calls made from Java. Collections cross the boundary
 * through the JavaCollection and JavaSet conversions.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;

namespace Android.Gms.Maps.Utils.Clustering.Algo
{
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public class PreCachingAlgorithmDecorator : Java.Lang.Object, IAlgorithm
	{
		// Holds the JNI class reference that FindClass fills in through the ref argument; `new`
		// hides the base field so this type caches its own class rather than sharing one.
		internal static new IntPtr java_class_handle;

		// Resolves the Java class on first access and reuses the handle stored in
		// java_class_handle on later calls.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", ref java_class_handle);
			}
		}

		// The base class and each method compare against these two values to decide whether a call
		// may dispatch virtually or must target this Java class directly.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreCachingAlgorithmDecorator); }
		}

		// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		// wrapper takes ownership of javaReference or leaves it with the caller.
		protected PreCachingAlgorithmDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/constructor[@name='PreCachingAlgorithmDecorator' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.algo.Algorithm']]"
		[Register (".ctor", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "")]
		public unsafe PreCachingAlgorithmDecorator (global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for instance when Java created
			// the object first, so creating a second instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The single argument is converted to a JValue on the stack; the array lives only for
			// this constructor, which is long enough because both creation calls below consume it.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For a managed subclass, the instance is created from the subclass's own Java peer
			// type, found by its type and constructor signature, so Java-side overrides route back
			// into C#.
			if (GetType () != typeof (PreCachingAlgorithmDecorator)) {
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", __args);
				return;
			}

			// For the exact type, the constructor ID is looked up once and cached, so later
			// constructions skip the lookup.
			if (id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_ == IntPtr.Zero)
				id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V");
			// Creation is split into allocation and constructor invocation; SetHandle with
			// TransferLocalRef hands the new local reference to this wrapper before the
			// constructor runs.
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_, __args);
		}

		// Holds the delegate so it is created once and stays referenced for as long as Java may
		// call it.
		static Delegate cb_getItems;
#pragma warning disable 0169
		// Named in the Register attribute on Items; the runtime calls it when binding the Java
		// getItems method to managed code.
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		// Java-to-managed path: finds the existing wrapper without taking ownership of
		// native__this, reads Items (which may be a managed override), and returns a new local
		// handle to Java.
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			return JavaCollection.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Items);
		}
#pragma warning restore 0169

		static IntPtr id_getItems;
		public virtual global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");

				// When the instance is exactly this type, a normal virtual call is correct. For a
				// subclass, a virtual call would reach the subclass's Java peer, which calls back
				// into the managed override; if that override calls base, it would land here again
				// and recurse. The non-virtual call targets this class's Java implementation
				// instead, at the cost of an uncached method-ID lookup on each call.
				if (GetType () == ThresholdType)
					return (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				else
					return (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		// Builds the delegate only on the first request; the Register attribute on AddItem refers
		// to this method by name.
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item is wrapped as a plain Java.Lang.Object without taking ownership, because
			// the reference belongs to the Java caller for the duration of the call.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void AddItem (Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Creates a local reference to pass to Java; it must be released on every path, which
			// is why the call sits inside try.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Same virtual/non-virtual choice as in Items, to avoid a managed override being
				// re-entered through its own Java peer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// Releases the local reference even if the Java call throws; without it, repeated
				// calls could exhaust the JNI local reference table.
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

		// Java-to-managed path for addItems: the Java collection is wrapped as an ICollection
		// without ownership and passed to the virtual AddItems.
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p0 = (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// Converts the managed collection to a Java collection handle so Java receives a
			// java.util.Collection; the handle is deleted in finally.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Same virtual/non-virtual choice as in the other members, for the same reason.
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
		// Builds the clearItems delegate once and reuses it for later registrations.
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		// Lets Java reach a managed ClearItems override; no arguments need converting.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual void ClearItems ()
		{
			// ClearItems takes no arguments, so there is no JValue array and no local reference to
			// release.
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");

			// Dispatches virtually only for the exact type, as in the other members.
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

		// Returns the managed result to Java as a local handle to a java.util.Set, matching the
		// "(D)Ljava/util/Set;" signature of getClusters.
		static IntPtr n_GetClusters_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			return JavaSet.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetClusters (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getClusters_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler")]
		public virtual unsafe global::System.Collections.ICollection GetClusters (double p0)
		{
			// The double is passed by value inside the JValue, so there is no reference to free
			// and no try/finally is needed.
			if (id_getClusters_D == IntPtr.Zero)
				id_getClusters_D = JNIEnv.GetMethodID (class_ref, "getClusters", "(D)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// The Java method returns a Set; it is wrapped as a JavaSet and exposed as
			// ICollection, and TransferLocalRef gives that wrapper ownership of the returned
			// reference.
			if (GetType () == ThresholdType)
				return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClusters_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusters", "(D)Ljava/util/Set;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		// Builds the removeItem delegate once and reuses it for later registrations.
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in AddItem's callback, the item reference stays owned by the Java caller.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void RemoveItem (Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Mirrors AddItem: a local reference is created for the call and deleted in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				// Frees the item's local reference regardless of how the call ended.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Wraps a Java nested class that implements Runnable, using the same class caching,
		// construction and dispatch pattern as the outer type.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", DoNotGenerateAcw = true)]
		public class PrecacheRunnable : Java.Lang.Object, Java.Lang.IRunnable
		{
			/// <summary>
			/// A separate cached class handle from the outer type's, because this nested Java class
			/// is resolved under its own name.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PreCachingAlgorithmDecorator.PrecacheRunnable); }
			}

			/// <summary>
			/// Wraps an existing Java instance; the runtime uses it when a Java-created runnable
			/// first reaches managed code.
			/// </summary>
			protected PrecacheRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator.PrecacheRunnable']/constructor[@name='PreCachingAlgorithmDecorator.PrecacheRunnable' and count(parameter)=2 and parameter[1][@type='com.google.maps.android.clustering.algo.PreCachingAlgorithmDecorator']]"
			[Register (".ctor", "(Lcom/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator;I)V", "")]
			public unsafe PrecacheRunnable (global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __self, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Two arguments are packed: the outer decorator instance and an int, which is
				// passed through unchanged.
				var __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);

				// For a subclass, the first parameter's type in the signature is taken from the
				// JNI name of the subclass's declaring type rather than the fixed decorator name;
				// for a subclass declared inside type X, the signature becomes "(L" + JNI name of
				// X + ";I)V".
				if (GetType () != typeof (PreCachingAlgorithmDecorator.PrecacheRunnable)) {
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args);
					return;
				}

				// For the exact type, the fixed signature naming PreCachingAlgorithmDecorator is
				// used, and its constructor ID is cached once.
				if (id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I == IntPtr.Zero)
					id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator;I)V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I, __args);
			}

			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Lets Java's call to run reach a managed Run override on the wrapper for
			/// native__this.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator.PrecacheRunnable __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator.PrecacheRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator.PrecacheRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// The run method ID is looked up once and cached in id_run.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				// Calls Java's run virtually only for the exact type; subclasses use the
				// non-virtual call so that base.Run() does not re-enter the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
