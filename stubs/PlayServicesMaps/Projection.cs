// Stand-in for Play services' Projection (com.google.android.gms.maps.Projection): the map's screen projection.
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/Projection", DoNotGenerateAcw = true)]
	public sealed class Projection : Java.Lang.Object
	{
	}
}
