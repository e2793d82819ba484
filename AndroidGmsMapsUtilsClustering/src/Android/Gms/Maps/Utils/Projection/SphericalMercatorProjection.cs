/*
 * A managed wrapper around a Java spherical Mercator projection that converts LatLng values to
 * projection Points and back. Each Java object is created from one double. Calls from C# go
 * through ToPoint and ToLatLng, which look up Java method IDs once and keep them in static fields.
 * They call virtually for the exact type, or nonvirtually on ThresholdClass when the instance is a
 * managed subclass. The Get…Handler methods supply cached delegates for the reverse direction.
 * Through these, Java calls reach the n_ callbacks, which wrap the raw handles and forward to the
 * virtual managed methods, so managed overrides run.
 */
using System;
using Android.Runtime;
using Android.Gms.Maps.Utils.Geometry;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Projection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']"
	[global::Android.Runtime.Register ("com/google/maps/android/projection/SphericalMercatorProjection", DoNotGenerateAcw=true)]
	public class SphericalMercatorProjection : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference once JNIEnv.FindClass has resolved it on the first
		/// class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/projection/SphericalMercatorProjection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return SphericalMercatorProjection.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SphericalMercatorProjection); }
		}

		protected SphericalMercatorProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/constructor[@name='SphericalMercatorProjection' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe SphericalMercatorProjection (double p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound a Java object, so this
			// returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(D)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the instance is started from GetType() so the Java side
			// builds a matching peer instead of the plain projection class.
			if (GetType () != typeof (SphericalMercatorProjection)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);				
				return;
			}

			// The constructor ID is looked up only on the first direct construction and reused
			// after that.
			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_D, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_D, __args);
		}

		static IntPtr id_toLatLng_Lcom_google_maps_android_geometry_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/method[@name='toLatLng' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.geometry.Point']]"
		[Register ("toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;", "GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Model.LatLng ToLatLng (global::Android.Gms.Maps.Utils.Geometry.Point p0)
		{
			// The method ID is resolved against class_ref once, and every later call reuses it.
			if (id_toLatLng_Lcom_google_maps_android_geometry_Point_ == IntPtr.Zero)
				id_toLatLng_Lcom_google_maps_android_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;");
			global::Android.Gms.Maps.Model.LatLng __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For the exact type, a normal virtual Java call is made. For a subclass, a nonvirtual
			// call on ThresholdClass reaches the Java implementation directly, so a managed
			// override calling base.ToLatLng does not dispatch back into itself. In both cases
			// TransferLocalRef hands the returned local reference to the wrapper. Note that the
			// nonvirtual branch looks up the method ID on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_toLatLng_Lcom_google_maps_android_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		static Delegate cb_toLatLng_Lcom_google_maps_android_geometry_Point_;

		/// <summary>
		/// This is the handler named in the Register attribute. It creates the delegate around
		/// n_ToLatLng… on first request and returns the same instance afterwards.
		/// </summary>
		private static Delegate GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler ()
		{
			if (cb_toLatLng_Lcom_google_maps_android_geometry_Point_ == null)
				cb_toLatLng_Lcom_google_maps_android_geometry_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToLatLng_Lcom_google_maps_android_geometry_Point_);
			return cb_toLatLng_Lcom_google_maps_android_geometry_Point_;
		}

		/// <summary>
		/// Java invokes this with the JNI environment, the receiver handle and the argument handle.
		/// Both objects are wrapped with DoNotTransfer because the Java caller still owns those
		/// references. The call then goes through the virtual ToLatLng, and the result is returned
		/// as a new local handle for Java.
		/// </summary>
		private static IntPtr n_ToLatLng_Lcom_google_maps_android_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Geometry.Point p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __ret = __this.ToLatLng (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static IntPtr id_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/method[@name='toPoint' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register ("toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;", "GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.Projection.Point ToPoint (global::Android.Gms.Maps.Model.LatLng p0)
		{
			// The method ID is cached the same way as for toLatLng, but with the
			// LatLng-to-projection-Point signature.
			if (id_toPoint_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_toPoint_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;");
			global::Android.Gms.Maps.Utils.Projection.Point __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch choice as ToLatLng applies here: a virtual call for the exact
			// type, and a nonvirtual call on ThresholdClass for subclasses. The result is wrapped
			// as a projection Point, not the geometry base type.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.Point> (JNIEnv.CallObjectMethod  (Handle, id_toPoint_Lcom_google_android_gms_maps_model_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.Point> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		static Delegate cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;

		/// <summary>
		/// Returns the lazily created delegate that Java uses to reach n_ToPoint….
		/// </summary>
		private static Delegate GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// The Java receiver and LatLng argument are wrapped without taking ownership. The call is
		/// then forwarded to the virtual ToPoint, and the resulting Point goes back to Java as a
		/// local handle.
		/// </summary>
		private static IntPtr n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Projection.Point __ret = __this.ToPoint (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

	}
}
