// Stand-in for Android's Bitmap (android.graphics.Bitmap): ARGB_8888 pixels held by a SkiaSharp bitmap,
// the same pixels that a Canvas on it draws into; Compress writes PNG.
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		internal readonly SKBitmap Sk;

		Bitmap (int width, int height, Config config)
		{
			Sk = new SKBitmap (new SKImageInfo (width, height, config.ColorType, SKAlphaType.Premul));
			Sk.Erase (SKColors.Transparent);
		}

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, config);

		public int Width => Sk.Width;

		public int Height => Sk.Height;

		/// <summary>The pixel as an ARGB colour int (not premultiplied).</summary>
		public int GetPixel (int x, int y) => (int) (uint) Sk.GetPixel (x, y);

		public void SetPixel (int x, int y, int color) => Sk.SetPixel (x, y, new SKColor ((uint) color));

		/// <summary>
		/// Android's GetPixels and SetPixels throw IllegalArgumentException when abs(stride) is
		/// below width; neither method here checks stride.
		/// </summary>
		public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					pixels [offset + row * stride + col] = GetPixel (x + col, y + row);
		}

		public void SetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					SetPixel (x + col, y + row, pixels [offset + row * stride + col]);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using var data = Sk.Encode (format.Format, quality);
			if (data == null)
				return false;
			data.SaveTo (stream);
			return true;
		}

		/// <summary>
		/// Android's Bitmap.Config also has Alpha8, Rgb565 and others, and CompressFormat has Jpeg
		/// and Webp; this stub carries only Argb8888 and Png.
		/// </summary>
		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object
		{
			public static Config Argb8888 { get; } = new Config (SKColorType.Bgra8888);

			internal readonly SKColorType ColorType;

			Config (SKColorType colorType) { ColorType = colorType; }
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Png { get; } = new CompressFormat (SKEncodedImageFormat.Png);

			internal readonly SKEncodedImageFormat Format;

			CompressFormat (SKEncodedImageFormat format) { Format = format; }
		}
	}
}
