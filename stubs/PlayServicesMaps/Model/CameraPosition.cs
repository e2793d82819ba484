// Stand-in for Play services' CameraPosition (com.google.android.gms.maps.model.CameraPosition): where the map's camera is.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
	public sealed class CameraPosition : Java.Lang.Object
	{
		CameraPosition (LatLng target, float zoom)
		{
			Target = target;
			Zoom = zoom;
		}

		public static CameraPosition FromLatLngZoom (LatLng target, float zoom) => new CameraPosition (target, zoom);

		public LatLng Target { get; }

		public float Zoom { get; }
	}
}
