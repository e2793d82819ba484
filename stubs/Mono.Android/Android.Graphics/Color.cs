// Stand-in for Xamarin.Android's Android.Graphics.Color: an ARGB colour value, an int colour through ToArgb or the implicit conversion.
using System.Runtime.InteropServices;

namespace Android.Graphics
{
	[StructLayout (LayoutKind.Sequential)]
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public int ToArgb () => argb;

		public static Color Argb (int alpha, int red, int green, int blue)
		{
			return new Color ((alpha & 0xff) << 24 | (red & 0xff) << 16 | (green & 0xff) << 8 | (blue & 0xff));
		}

		public static Color Rgb (int red, int green, int blue) => Argb (0xff, red, green, blue);

		public static Color White => new Color (-1);

		public static implicit operator int (Color c) => c.argb;
	}
}
