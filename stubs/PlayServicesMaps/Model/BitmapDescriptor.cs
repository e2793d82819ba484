// Stand-in for Play services' BitmapDescriptor and BitmapDescriptorFactory (com.google.android.gms.maps.model):
// a marker's icon. The stand-in draws nothing, so an icon is what it was made from.
using System.Globalization;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		readonly string source;

		internal BitmapDescriptor (string source)
		{
			this.source = source;
		}

		public override string ToString () => source;
	}

	[Register ("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
	public sealed class BitmapDescriptorFactory : Java.Lang.Object
	{
		/// <summary>The default marker pin in that hue (degrees on the colour wheel).</summary>
		public static BitmapDescriptor DefaultMarker (float hue) => new BitmapDescriptor (string.Format (CultureInfo.InvariantCulture, "defaultMarker({0})", hue));
	}
}
