// Replacement for the Java class com.google.maps.android.geometry.Point: a point with public fields x and y.
using StandIn.Jvm;

namespace MapsUtils.Geometry
{
	[JavaClass ("com/google/maps/android/geometry/Point")]
	public class Point
	{
		[JavaField ("x", "D")]
		public double X;

		[JavaField ("y", "D")]
		public double Y;

		protected Point ()
		{
		}

		public Point (double x, double y)
		{
			X = x;
			Y = y;
		}

		[JavaMethod ("<init>", "(DD)V")]
		void Init (double x, double y)
		{
			X = x;
			Y = y;
		}
	}
}
