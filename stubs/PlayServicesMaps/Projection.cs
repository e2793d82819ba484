// Stand-in for Play services' Projection (com.google.android.gms.maps.Projection): the map's screen projection,
// which GoogleMap.Projection hands out; the stand-in has no screen, so it has no members.
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/Projection", DoNotGenerateAcw = true)]
	public sealed class Projection : Java.Lang.Object
	{
		internal Projection ()
		{
		}
	}
}
