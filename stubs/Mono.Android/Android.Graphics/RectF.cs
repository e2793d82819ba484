// Stand-in for Android's RectF (android.graphics.RectF): a float rectangle with public fields, equal by value.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		public float Left;
		public float Top;
		public float Right;
		public float Bottom;

		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Set (left, top, right, bottom);
		}

		public float Width () => Right - Left;

		public float Height () => Bottom - Top;

		public float CenterX () => (Left + Right) * 0.5f;

		public float CenterY () => (Top + Bottom) * 0.5f;

		public void Set (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public void Set (RectF src) => Set (src.Left, src.Top, src.Right, src.Bottom);

		public override bool Equals (object obj)
		{
			return obj is RectF r && Left == r.Left && Top == r.Top && Right == r.Right && Bottom == r.Bottom;
		}

		public override int GetHashCode () => HashCode.Combine (Left, Top, Right, Bottom);

		/// <summary>
		/// Unlike Android, whose Float.toString gives 1.0E7 for ten million, this format never uses
		/// exponent notation and rounds to six decimals.
		/// </summary>
		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "RectF({0:0.0#####}, {1:0.0#####}, {2:0.0#####}, {3:0.0#####})", Left, Top, Right, Bottom);
	}
}
