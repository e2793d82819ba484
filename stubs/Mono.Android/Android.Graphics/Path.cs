// Stand-in for Android's Path (android.graphics.Path): straight-line contours, kept in a SkiaSharp path.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object
	{
		internal readonly SKPath Sk = new SKPath ();

		public void MoveTo (float x, float y) => Sk.MoveTo (x, y);

		public void LineTo (float x, float y) => Sk.LineTo (x, y);
	}
}
