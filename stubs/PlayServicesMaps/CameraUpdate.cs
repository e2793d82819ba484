// Stand-in for Play services' CameraUpdate and CameraUpdateFactory (com.google.android.gms.maps): how
// GoogleMap.MoveCamera is told where the camera goes.
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate (CameraPosition position)
		{
			Position = position;
		}

		/// <summary>Where the camera goes.</summary>
		internal CameraPosition Position { get; }
	}

	[Register ("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed class CameraUpdateFactory : Java.Lang.Object
	{
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (CameraPosition.FromLatLngZoom (latLng, zoom));

		public static CameraUpdate NewCameraPosition (CameraPosition cameraPosition) => new CameraUpdate (cameraPosition);
	}
}
