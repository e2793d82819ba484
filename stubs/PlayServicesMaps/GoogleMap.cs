// Stand-in for Play services' GoogleMap (com.google.android.gms.maps.GoogleMap) and its listener interfaces:
// a plain map that keeps its markers and its camera, and calls its listeners; no drawing, no animation.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

[assembly: StandIn.Jvm.HostAssembly]

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed class GoogleMap : Java.Lang.Object
	{
		readonly List<Marker> markers = new List<Marker> ();
		IOnCameraChangeListener cameraChangeListener;
		IOnMarkerClickListener markerClickListener;
		IOnInfoWindowClickListener infoWindowClickListener;

		GoogleMap (CameraPosition camera)
		{
			CameraPosition = camera;
		}

		/// <summary>The stand-in's own: a map whose camera starts there (an app gets its map from a MapView or MapFragment).</summary>
		public static GoogleMap StandInNew (CameraPosition camera) => new GoogleMap (camera);

		public CameraPosition CameraPosition { get; private set; }

		/// <summary>The map's projection. The stand-in has no screen to project onto, so it holds nothing.</summary>
		public Projection Projection => new Projection ();

		/// <summary>The stand-in's own: the markers on the map, in the order they were added.</summary>
		public IReadOnlyList<Marker> StandInMarkers => markers.ToArray ();

		/// <summary>The marker whose info window is open (one at a time), or null.</summary>
		internal Marker InfoWindowMarker { get; set; }

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (this, options);
			markers.Add (marker);
			return marker;
		}

		internal void RemoveMarker (Marker marker)
		{
			markers.Remove (marker);
			if (InfoWindowMarker == marker)
				InfoWindowMarker = null;
		}

		/// <summary>Moves the camera at once, then tells the camera-change listener.</summary>
		public void MoveCamera (CameraUpdate update)
		{
			CameraPosition = update.Position;
			// In this stub only MoveCamera reaches the camera-change listener. The real map also
			// calls it after the user's gestures and after animations.
			cameraChangeListener?.OnCameraChange (CameraPosition);
		}

		public void SetOnCameraChangeListener (IOnCameraChangeListener listener) => cameraChangeListener = listener;

		public void SetOnMarkerClickListener (IOnMarkerClickListener listener) => markerClickListener = listener;

		public void SetOnInfoWindowClickListener (IOnInfoWindowClickListener listener) => infoWindowClickListener = listener;

		/// <summary>The stand-in's own: the user taps the marker. The marker-click listener gets it; when the listener
		/// returns false (or there is none), the marker's info window opens.</summary>
		public void StandInTapMarker (Marker marker)
		{
			// When the listener returns false or is unset, this stub only opens the info window.
			// The real map's default also moves the camera to centre the marker, so here
			// CameraPosition stays put and the camera-change listener is not called.
			if (markerClickListener == null || !markerClickListener.OnMarkerClick (marker))
				marker.ShowInfoWindow ();
		}

		/// <summary>The stand-in's own: the user taps the marker's info window; when it is open, the info-window
		/// listener gets the marker.</summary>
		public void StandInTapInfoWindow (Marker marker)
		{
			if (marker.IsInfoWindowShown)
				infoWindowClickListener?.OnInfoWindowClick (marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnCameraChangeListener", "", "Android.Gms.Maps.GoogleMap/IOnCameraChangeListenerInvoker")]
		public interface IOnCameraChangeListener : IJavaObject, IDisposable
		{
			[Register ("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler:Android.Gms.Maps.GoogleMap/IOnCameraChangeListenerInvoker, PlayServicesMaps")]
			void OnCameraChange (CameraPosition position);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnCameraChangeListener", DoNotGenerateAcw = true)]
		internal class IOnCameraChangeListenerInvoker : Java.Lang.Object, IOnCameraChangeListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/GoogleMap$OnCameraChangeListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnCameraChangeListenerInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.GoogleMap.OnCameraChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnCameraChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
			static Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
			{
				if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
					cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_);
				return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
			}

			static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnCameraChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var position = global::Java.Lang.Object.GetObject<CameraPosition> (native_position, JniHandleOwnership.DoNotTransfer);
				__this.OnCameraChange (position);
			}
#pragma warning restore 0169

			IntPtr id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
			public unsafe void OnCameraChange (CameraPosition position)
			{
				if (id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == IntPtr.Zero)
					id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (position);
				JNIEnv.CallVoidMethod (Handle, id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_, __args);
			}
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "", "Android.Gms.Maps.GoogleMap/IOnInfoWindowClickListenerInvoker")]
		public interface IOnInfoWindowClickListener : IJavaObject, IDisposable
		{
			[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnInfoWindowClickListenerInvoker, PlayServicesMaps")]
			void OnInfoWindowClick (Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", DoNotGenerateAcw = true)]
		internal class IOnInfoWindowClickListenerInvoker : Java.Lang.Object, IOnInfoWindowClickListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnInfoWindowClickListenerInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.GoogleMap.OnInfoWindowClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
			static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnInfoWindowClick (marker);
			}
#pragma warning restore 0169

			IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
			public unsafe void OnInfoWindowClick (Marker marker)
			{
				if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (marker);
				JNIEnv.CallVoidMethod (Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, __args);
			}
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker")]
		public interface IOnMarkerClickListener : IJavaObject, IDisposable
		{
			[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker, PlayServicesMaps")]
			bool OnMarkerClick (Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", DoNotGenerateAcw = true)]
		internal class IOnMarkerClickListenerInvoker : Java.Lang.Object, IOnMarkerClickListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnMarkerClickListenerInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.GoogleMap.OnMarkerClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMarkerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
			static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
			}

			static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnMarkerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				return __this.OnMarkerClick (marker);
			}
#pragma warning restore 0169

			IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
			public unsafe bool OnMarkerClick (Marker marker)
			{
				if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (marker);
				return JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, __args);
			}
		}
	}
}
