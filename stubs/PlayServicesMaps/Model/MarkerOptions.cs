// Stand-in for Play services' MarkerOptions (com.google.android.gms.maps.model.MarkerOptions): how to make a marker.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed class MarkerOptions : Java.Lang.Object
	{
	}
}
