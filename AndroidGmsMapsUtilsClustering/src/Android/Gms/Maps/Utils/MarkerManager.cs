/*
 * Binds the Java MarkerManager and its nested Collection type for C#. MarkerManager is created
 * from a GoogleMap through its Java constructor. Collection wraps Java objects and exposes their
 * markers as a C# ICollection. Calls run both ways: Markers calls Java's getMarkers, and
 * n_GetMarkers lets Java read Markers from a C# subclass. Each class finds its Java class on first
 * use and keeps it in a static handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager']"
	[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager", DoNotGenerateAcw=true)]
	public partial class MarkerManager : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']"
		[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager$Collection", DoNotGenerateAcw=true)]
		public partial class Collection : global::Java.Lang.Object
		{
			/// <summary>
			/// Cache slot that FindClass fills on the first access to class_ref; later accesses
			/// return the stored class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/MarkerManager$Collection", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Collection); }
			}

			protected Collection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_getMarkers;
#pragma warning disable 0169
			/// <summary>
			/// Builds the Java-to-C# delegate lazily and keeps it, so repeated requests share one
			/// delegate.
			/// </summary>
			static Delegate GetGetMarkersHandler ()
			{
				if (cb_getMarkers == null)
					cb_getMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkers);
				return cb_getMarkers;
			}

			static IntPtr n_GetMarkers (IntPtr jnienv, IntPtr native__this)
			{
				// native__this is borrowed from the Java caller, so the peer lookup takes no
				// ownership of it.
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Markers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static, because it is looked up on the fixed Collection class and not on a
			/// per-object class.
			/// </summary>
			static IntPtr id_getMarkers;
			public virtual unsafe global::System.Collections.ICollection Markers {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']/method[@name='getMarkers' and count(parameter)=0]"
				[Register ("getMarkers", "()Ljava/util/Collection;", "GetGetMarkersHandler")]
				get {
					if (id_getMarkers == IntPtr.Zero)
						id_getMarkers = JNIEnv.GetMethodID (class_ref, "getMarkers", "()Ljava/util/Collection;");
					// When this is exactly Collection, a virtual call lets Java dispatch to
					// whatever getMarkers the object has. For a C# subclass, a nonvirtual call
					// runs Collection's own Java getMarkers, so a C# override that calls base is
					// not routed back into itself. The nonvirtual branch looks up its method id on
					// every call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkers", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/MarkerManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerManager); }
		}

		protected MarkerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager']/constructor[@name='MarkerManager' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe MarkerManager (global::Android.Gms.Maps.GoogleMap p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, that subclass's Java type is instantiated with the GoogleMap
			// signature in place of MarkerManager.
			if (GetType () != typeof (MarkerManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;)V");
			// The handle is stored between allocating the object and running its Java constructor,
			// which is called through the constructor id cached above.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, __args);
		}
	}
}
