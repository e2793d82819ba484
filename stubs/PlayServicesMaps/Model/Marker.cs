// Stand-in for Play services' Marker (com.google.android.gms.maps.model.Marker): a marker on the map.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed class Marker : Java.Lang.Object
	{
	}
}
