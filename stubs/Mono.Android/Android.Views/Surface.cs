// Stand-in for Android's Surface: the device surface that a renderer draws into, here a pixel buffer that can be read back.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object
	{
		/// <summary>Stand-in only: a surface of that size in pixels, in place of the device's, all pixels 0 (transparent).</summary>
		public Surface (int standInWidth, int standInHeight)
		{
			StandInWidth = standInWidth;
			StandInHeight = standInHeight;
			StandInPixels = new int [standInWidth * standInHeight];
		}

		/// <summary>Stand-in only: the width of the buffer.</summary>
		public int StandInWidth { get; }

		/// <summary>Stand-in only: the height of the buffer.</summary>
		public int StandInHeight { get; }

		/// <summary>Stand-in only: the buffer, one ARGB int a pixel, row by row (StandInWidth a row); a renderer writes it, an app reads it back.</summary>
		public int[] StandInPixels { get; }
	}
}
