// Stand-in for Play services' LatLng (com.google.android.gms.maps.model.LatLng): a point in degrees,
// equal to another when both coordinates are, as Java's LatLng.equals compares them.
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : Java.Lang.Object
	{
		/// <summary>As the real LatLng: latitude clamped to [-90, 90], longitude brought into [-180, 180).</summary>
		public LatLng (double latitude, double longitude)
		{
			Latitude = Math.Max (-90.0, Math.Min (90.0, latitude));
			Longitude = -180.0 <= longitude && longitude < 180.0 ? longitude : ((longitude - 180.0) % 360.0 + 360.0) % 360.0 - 180.0;
		}

		public double Latitude { get; }

		public double Longitude { get; }

		public override bool Equals (object obj)
		{
			return obj is LatLng other
				&& BitConverter.DoubleToInt64Bits (Latitude) == BitConverter.DoubleToInt64Bits (other.Latitude)
				&& BitConverter.DoubleToInt64Bits (Longitude) == BitConverter.DoubleToInt64Bits (other.Longitude);
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (BitConverter.DoubleToInt64Bits (Latitude), BitConverter.DoubleToInt64Bits (Longitude));
		}
	}
}
