// Replacement for the Java class com.google.maps.android.projection.SphericalMercatorProjection: the
// spherical Mercator projection of LatLngs onto a square world of a given width, and back.
using System;
using Android.Gms.Maps.Model;
using StandIn.Jvm;

namespace MapsUtils.Projection
{
	[JavaClass ("com/google/maps/android/projection/SphericalMercatorProjection")]
	public class SphericalMercatorProjection
	{
		double worldWidth;

		SphericalMercatorProjection ()
		{
		}

		public SphericalMercatorProjection (double worldWidth)
		{
			this.worldWidth = worldWidth;
		}

		[JavaMethod ("<init>", "(D)V")]
		void Init (double worldWidth)
		{
			this.worldWidth = worldWidth;
		}

		[JavaMethod ("toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;")]
		public Point ToPoint (LatLng latLng)
		{
			double x = latLng.Longitude / 360 + 0.5;
			double sinLat = Math.Sin (latLng.Latitude * Math.PI / 180);
			double y = 0.5 * Math.Log ((1 + sinLat) / (1 - sinLat)) / -(2 * Math.PI) + 0.5;
			return new Point (x * worldWidth, y * worldWidth);
		}

		[JavaMethod ("toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;")]
		public LatLng ToLatLng (Geometry.Point point)
		{
			double lng = (point.X / worldWidth - 0.5) * 360;
			double y = 0.5 - point.Y / worldWidth;
			double lat = 90 - 2 * Math.Atan (Math.Exp (-y * 2 * Math.PI)) * 180 / Math.PI;
			return new LatLng (lat, lng);
		}
	}
}
