// Stand-in for Android's Canvas (android.graphics.Canvas): draws into a Bitmap's pixels through a SkiaSharp canvas.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap; // keeps the pixels alive while the canvas draws into them
		readonly SKCanvas sk;

		public Canvas (Bitmap bitmap)
		{
			this.bitmap = bitmap;
			sk = new SKCanvas (bitmap.Sk);
		}

		public int Save () => sk.Save ();

		public void Restore () => sk.Restore ();

		public void Translate (float dx, float dy) => sk.Translate (dx, dy);

		public void Scale (float sx, float sy) => sk.Scale (sx, sy);

		public void Rotate (float degrees, float px, float py) => sk.RotateDegrees (degrees, px, py);

		public bool ClipRect (RectF rect)
		{
			sk.ClipRect (Sk (rect));
			return !sk.LocalClipBounds.IsEmpty;
		}

		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) => sk.DrawRoundRect (Sk (rect), rx, ry, paint.Sk);

		public void DrawCircle (float cx, float cy, float radius, Paint paint) => sk.DrawCircle (cx, cy, radius, paint.Sk);

		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint)
		{
			sk.DrawArc (Sk (oval), startAngle, sweepAngle, useCenter, paint.Sk);
		}

		public void DrawPath (Path path, Paint paint) => sk.DrawPath (path.Sk, paint.Sk);

		/// <summary>Draws the text with its origin at (x, y) on the baseline, aligned as paint.TextAlign says.</summary>
		public void DrawText (string text, float x, float y, Paint paint) => sk.DrawText (text, x, y, paint.TextAlign.Sk, paint.Font, paint.Sk);

		static SKRect Sk (RectF r) => new SKRect (r.Left, r.Top, r.Right, r.Bottom);
	}
}
