/*
 * Lets C# use a Java ClusterItem object that has no C# peer, reading its LatLng position over JNI.
 * The constructor checks the handle against the interface and keeps a global reference to the
 * object's own class. Position looks up getPosition on that class once per instance and calls it,
 * while n_GetPosition serves the reverse call from Java into a C# item. Dispose frees the class
 * reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Android.Gms.Maps.Utils.Clustering
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterItem", DoNotGenerateAcw=true)]
	internal class IClusterItemInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.IClusterItem {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterItem");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterItemInvoker); }
		}

		public static global::Android.Gms.Maps.Utils.Clustering.IClusterItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.IClusterItem> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor stores the handle, so an object of the
			// wrong type never becomes a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterItem"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClusterItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class valid after the current JNI call returns; the
			// temporary local reference is released straight away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		// Java reaches a C# item's Position through this handler, e.g. when an algorithm clusters
		// the item.
		static Delegate GetGetPositionHandler ()
		{
			// The delegate is made on the first request and kept in the static field, so every
			// later request returns the same instance.
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.IClusterItem __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the LatLng's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		public global::Android.Gms.Maps.Model.LatLng Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				// GetObject returns the existing C# peer of the returned LatLng if there is one;
				// otherwise it makes a new wrapper that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
