// Stand-in for Android's Paint (android.graphics.Paint): colour, style, stroke and text settings, kept in SkiaSharp's paint and font.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		internal readonly SKPaint Sk = new SKPaint ();
		internal readonly SKFont Font = new SKFont ();

		public Color Color {
			get => new Color ((int) (uint) Sk.Color);
			set => Sk.Color = new SKColor ((uint) value.ToArgb ());
		}

		public bool AntiAlias {
			get => Sk.IsAntialias;
			set => Sk.IsAntialias = value;
		}

		public float StrokeWidth {
			get => Sk.StrokeWidth;
			set => Sk.StrokeWidth = value;
		}

		Cap cap = Cap.Butt;

		public Cap StrokeCap {
			get => cap;
			set => Sk.StrokeCap = (cap = value).Sk;
		}

		public float TextSize {
			get => Font.Size;
			set => Font.Size = value;
		}

		public Align TextAlign { get; set; } = Align.Left;

		public void SetStyle (Style style) => Sk.Style = style.Sk;

		/// <summary>
		/// Android's Paint.Style also has FillAndStroke, Align has Right and Cap has Square; this
		/// stub carries only the values listed here.
		/// </summary>
		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Object
		{
			public static Style Fill { get; } = new Style (SKPaintStyle.Fill);
			public static Style Stroke { get; } = new Style (SKPaintStyle.Stroke);

			internal readonly SKPaintStyle Sk;

			Style (SKPaintStyle sk) { Sk = sk; }
		}

		[Register ("android/graphics/Paint$Align", DoNotGenerateAcw = true)]
		public sealed class Align : Java.Lang.Object
		{
			public static Align Left { get; } = new Align (SKTextAlign.Left);
			public static Align Center { get; } = new Align (SKTextAlign.Center);

			internal readonly SKTextAlign Sk;

			Align (SKTextAlign sk) { Sk = sk; }
		}

		[Register ("android/graphics/Paint$Cap", DoNotGenerateAcw = true)]
		public sealed class Cap : Java.Lang.Object
		{
			public static Cap Butt { get; } = new Cap (SKStrokeCap.Butt);
			public static Cap Round { get; } = new Cap (SKStrokeCap.Round);

			internal readonly SKStrokeCap Sk;

			Cap (SKStrokeCap sk) { Sk = sk; }
		}
	}
}
