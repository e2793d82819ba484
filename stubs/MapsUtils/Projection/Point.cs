// Replacement for the Java class com.google.maps.android.projection.Point: a point of a projection (a geometry Point).
using StandIn.Jvm;

namespace MapsUtils.Projection
{
	[JavaClass ("com/google/maps/android/projection/Point", Super = "com/google/maps/android/geometry/Point")]
	public class Point : Geometry.Point
	{
		Point ()
		{
		}

		public Point (double x, double y) : base (x, y)
		{
		}

		[JavaMethod ("<init>", "(DD)V")]
		void Init (double x, double y)
		{
			X = x;
			Y = y;
		}
	}
}
