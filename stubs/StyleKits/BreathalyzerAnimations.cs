// Replacement for the Java StyleKit Breathalyzer/Animations/BreathalyzerAnimations and its ResizingBehavior enum:
// the Bluetooth logo and scan, the pre-heating gauge, the progress circles and the sync row.
using System.Globalization;
using Android.Content;
using Android.Graphics;
using StandIn.Jvm;

namespace StandIn.StyleKits
{
	/// <summary>
	/// Draws the breathalyzer pictures onto an Android Canvas for Java callers, under the names and
	/// descriptors given in the attributes: a Bluetooth logo and radar scan, a 270° pre-heating
	/// gauge, progression and strength circles with centred numbers, and a row of sync segments.
	/// Each short overload passes the picture's own frame with Stretch, so the picture fills
	/// exactly that frame. Each long overload hands StyleKit.Draw a lambda that paints in the
	/// frame's own coordinates, and Draw first maps that frame into targetFrame through the chosen
	/// ResizingBehavior. Fill levels go through Fraction, so values below zero or above the maximum
	/// draw an empty or full band; for example, a progression of 0.5 sweeps 135° of the gauge. The
	/// nested ResizingBehavior builds its four constants once, in Java order, and values hands out
	/// a copy, so callers cannot reorder them.
	/// </summary>
	[JavaClass ("Breathalyzer/Animations/BreathalyzerAnimations")]
	public class BreathalyzerAnimations : StyleKit
	{
		const string C = "Landroid/graphics/Canvas;", X = "Landroid/content/Context;", F = "Landroid/graphics/RectF;";
		const string R = "LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;";

		// The original frames of the drawings.
		static readonly RectF LogoFrame = new RectF (0, 0, 100, 100);
		static readonly RectF CircleFrame = new RectF (0, 0, 200, 200);
		static readonly RectF SyncFrame = new RectF (0, 0, 240, 60);

		const int BluetoothBlue = unchecked ((int) 0xFF0082FC);
		const int ScanBackground = unchecked ((int) 0xFFE3F2FD);
		const int ScanRing = unchecked ((int) 0xFF90CAF9);
		const int ScanBeam = unchecked ((int) 0xFF42A5F5);

		[JavaMethod ("resizingBehaviorApply", "(" + R + F + F + F + ")V")]
		public static void ResizingBehaviorApply (ResizingBehavior behavior, RectF rect, RectF target, RectF result)
		{
			Apply (behavior, rect, target, result);
		}

		[JavaMethod ("drawBluetoothLogo", "(" + C + ")V")]
		public static void DrawBluetoothLogo (Canvas canvas)
		{
			DrawBluetoothLogo (canvas, LogoFrame, ResizingBehavior.Stretch);
		}

		[JavaMethod ("drawBluetoothLogo", "(" + C + F + R + ")V")]
		public static void DrawBluetoothLogo (Canvas canvas, RectF targetFrame, ResizingBehavior resizing)
		{
			Draw (canvas, LogoFrame, targetFrame, resizing, () => Logo (canvas));
		}

		/// <summary>The Bluetooth rune, white on a blue disc, in the 100×100 logo frame.</summary>
		static void Logo (Canvas canvas)
		{
			canvas.DrawCircle (50, 50, 50, Fill (BluetoothBlue));
			var rune = new Path ();
			rune.MoveTo (32, 32);
			rune.LineTo (68, 66);
			rune.LineTo (50, 82);
			rune.LineTo (50, 18);
			rune.LineTo (68, 34);
			rune.LineTo (32, 68);
			canvas.DrawPath (rune, Stroke (Color.White, 7, true));
		}

		[JavaMethod ("drawBluetoothScan", "(" + C + "F)V")]
		public static void DrawBluetoothScan (Canvas canvas, float bluetoothScanAngleInput)
		{
			DrawBluetoothScan (canvas, CircleFrame, ResizingBehavior.Stretch, bluetoothScanAngleInput);
		}

		/// <summary>A radar disc whose beam (a 40° sector) ends at bluetoothScanAngleInput degrees, clockwise from
		/// three o'clock, with the logo in the middle.</summary>
		[JavaMethod ("drawBluetoothScan", "(" + C + F + R + "F)V")]
		public static void DrawBluetoothScan (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, float bluetoothScanAngleInput)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => {
				canvas.DrawCircle (100, 100, 96, Fill (ScanBackground));
				canvas.DrawCircle (100, 100, 40, Stroke (ScanRing, 2));
				canvas.DrawCircle (100, 100, 70, Stroke (ScanRing, 2));
				canvas.Save ();
				canvas.Rotate (bluetoothScanAngleInput, 100, 100);
				canvas.DrawArc (new RectF (4, 4, 196, 196), -40, 40, true, Fill (ScanBeam));
				canvas.Restore ();
				canvas.Save ();
				canvas.Translate (80, 80);
				canvas.Scale (0.4f, 0.4f);
				Logo (canvas);
				canvas.Restore ();
			});
		}

		[JavaMethod ("drawBreathalyzerPreHeating", "(" + C + X + "IIF)V")]
		public static void DrawBreathalyzerPreHeating (Canvas canvas, Context context, int breathalyzerPreHeatEmptyColor, int breathalyzerPreHeatFilledColor, float breathalyzerPreHeatProgression)
		{
			DrawBreathalyzerPreHeating (canvas, context, CircleFrame, ResizingBehavior.Stretch, breathalyzerPreHeatEmptyColor, breathalyzerPreHeatFilledColor, breathalyzerPreHeatProgression);
		}

		/// <summary>A 270° gauge open at the bottom, filled clockwise from its left end by the progression.</summary>
		[JavaMethod ("drawBreathalyzerPreHeating", "(" + C + X + F + R + "IIF)V")]
		public static void DrawBreathalyzerPreHeating (Canvas canvas, Context context, RectF targetFrame, ResizingBehavior resizing, int breathalyzerPreHeatEmptyColor, int breathalyzerPreHeatFilledColor, float breathalyzerPreHeatProgression)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => {
				Arc (canvas, 80, 24, breathalyzerPreHeatEmptyColor, 135, 270);
				Arc (canvas, 80, 24, breathalyzerPreHeatFilledColor, 135, 270 * Fraction (breathalyzerPreHeatProgression, 1));
			});
		}

		[JavaMethod ("drawCircleProgression", "(" + C + "IIIFF)V")]
		public static void DrawCircleProgression (Canvas canvas, int backColor, int fillColor, int strokeColor, float maxValue, float currentValue)
		{
			DrawCircleProgression (canvas, CircleFrame, ResizingBehavior.Stretch, backColor, fillColor, strokeColor, maxValue, currentValue);
		}

		[JavaMethod ("drawCircleProgression", "(" + C + F + R + "IIIFF)V")]
		public static void DrawCircleProgression (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, int backColor, int fillColor, int strokeColor, float maxValue, float currentValue)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => Progression (canvas, backColor, fillColor, strokeColor, maxValue, currentValue));
		}

		/// <summary>A disc in backColor, its outline in strokeColor, and a band filled clockwise from twelve o'clock
		/// in fillColor for currentValue / maxValue.</summary>
		static void Progression (Canvas canvas, int backColor, int fillColor, int strokeColor, float maxValue, float currentValue)
		{
			canvas.DrawCircle (100, 100, 92, Fill (backColor));
			canvas.DrawCircle (100, 100, 94, Stroke (strokeColor, 4));
			Arc (canvas, 75, 20, fillColor, -90, 360 * Fraction (currentValue, maxValue));
		}

		[JavaMethod ("drawCircleProgressionWithText", "(" + C + X + "IIIIIFF)V")]
		public static void DrawCircleProgressionWithText (Canvas canvas, Context context, int backColor, int fillColor, int strokeColor, int currentValueTextColor, int maxValueTextColor, float maxValue, float currentValue)
		{
			DrawCircleProgressionWithText (canvas, context, CircleFrame, ResizingBehavior.Stretch, backColor, fillColor, strokeColor, currentValueTextColor, maxValueTextColor, maxValue, currentValue);
		}

		/// <summary>The progression circle with currentValue large in the middle and "/ maxValue" below it.</summary>
		[JavaMethod ("drawCircleProgressionWithText", "(" + C + X + F + R + "IIIIIFF)V")]
		public static void DrawCircleProgressionWithText (Canvas canvas, Context context, RectF targetFrame, ResizingBehavior resizing, int backColor, int fillColor, int strokeColor, int currentValueTextColor, int maxValueTextColor, float maxValue, float currentValue)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => {
				Progression (canvas, backColor, fillColor, strokeColor, maxValue, currentValue);
				Text (canvas, Number (currentValue), 112, 48, currentValueTextColor);
				Text (canvas, "/ " + Number (maxValue), 145, 22, maxValueTextColor);
			});
		}

		[JavaMethod ("drawMeasureBrethalyzerSync", "(" + C + X + "IIFF)V")]
		public static void DrawMeasureBrethalyzerSync (Canvas canvas, Context context, int breathalyzerSyncEmptyColor, int breathalyzerSyncFilledColor, float breathalyzerSyncMaxCount, float breathalyzerSyncCount)
		{
			DrawMeasureBrethalyzerSync (canvas, context, SyncFrame, ResizingBehavior.Stretch, breathalyzerSyncEmptyColor, breathalyzerSyncFilledColor, breathalyzerSyncMaxCount, breathalyzerSyncCount);
		}

		/// <summary>A row of maxCount segments (rounded up) across the 240×60 frame; those before count are filled.</summary>
		[JavaMethod ("drawMeasureBrethalyzerSync", "(" + C + X + F + R + "IIFF)V")]
		public static void DrawMeasureBrethalyzerSync (Canvas canvas, Context context, RectF targetFrame, ResizingBehavior resizing, int breathalyzerSyncEmptyColor, int breathalyzerSyncFilledColor, float breathalyzerSyncMaxCount, float breathalyzerSyncCount)
		{
			Draw (canvas, SyncFrame, targetFrame, resizing, () => {
				int n = (int) System.Math.Ceiling (breathalyzerSyncMaxCount);
				float w = SyncFrame.Width () / n;
				for (int i = 0; i < n; i++) {
					var segment = new RectF (i * w + 3, 10, (i + 1) * w - 3, 50);
					canvas.DrawRoundRect (segment, 6, 6, Fill (i < breathalyzerSyncCount ? breathalyzerSyncFilledColor : breathalyzerSyncEmptyColor));
				}
			});
		}

		[JavaMethod ("drawStrengthCircle2", "(" + C + "IIIF)V")]
		public static void DrawStrengthCircle2 (Canvas canvas, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			DrawStrengthCircle2 (canvas, CircleFrame, ResizingBehavior.Stretch, centerCircleColor, baseCircleColor, progressCircleColor, progress);
		}

		[JavaMethod ("drawStrengthCircle2", "(" + C + F + R + "IIIF)V")]
		public static void DrawStrengthCircle2 (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => Strength (canvas, centerCircleColor, baseCircleColor, progressCircleColor, progress));
		}

		/// <summary>A ring in baseCircleColor, filled clockwise from twelve o'clock in progressCircleColor by progress,
		/// around a disc in centerCircleColor.</summary>
		static void Strength (Canvas canvas, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			Arc (canvas, 80, 24, baseCircleColor, -90, 360);
			Arc (canvas, 80, 24, progressCircleColor, -90, 360 * Fraction (progress, 1));
			canvas.DrawCircle (100, 100, 60, Fill (centerCircleColor));
		}

		[JavaMethod ("drawStrengthCircleText", "(" + C + X + "IIIF)V")]
		public static void DrawStrengthCircleText (Canvas canvas, Context context, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			DrawStrengthCircleText (canvas, context, CircleFrame, ResizingBehavior.Stretch, centerCircleColor, baseCircleColor, progressCircleColor, progress);
		}

		/// <summary>The strength circle with the progress as a percentage in the middle, in progressCircleColor.</summary>
		[JavaMethod ("drawStrengthCircleText", "(" + C + X + F + R + "IIIF)V")]
		public static void DrawStrengthCircleText (Canvas canvas, Context context, RectF targetFrame, ResizingBehavior resizing, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			Draw (canvas, CircleFrame, targetFrame, resizing, () => {
				Strength (canvas, centerCircleColor, baseCircleColor, progressCircleColor, progress);
				Text (canvas, Number (progress * 100) + "%", 114, 36, progressCircleColor);
			});
		}

		/// <summary>An arc of the circle of that radius around the frame's centre (100, 100), as a band of that width.</summary>
		static void Arc (Canvas canvas, float radius, float width, int color, float startAngle, float sweepAngle)
		{
			canvas.DrawArc (new RectF (100 - radius, 100 - radius, 100 + radius, 100 + radius), startAngle, sweepAngle, false, Stroke (color, width));
		}

		/// <summary>Text centred on x = 100 with its baseline at y.</summary>
		static void Text (Canvas canvas, string text, float y, float size, int color)
		{
			var p = Fill (color);
			p.TextSize = size;
			p.TextAlign = Paint.Align.Center;
			canvas.DrawText (text, 100, y, p);
		}

		static string Number (float value) => value.ToString ("0", CultureInfo.InvariantCulture);

		[JavaClass ("Breathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior", Super = "java/lang/Enum")]
		public sealed class ResizingBehavior : Resizing
		{
			static readonly ResizingBehavior[] all = Constants ((n, o) => new ResizingBehavior (n, o));

			ResizingBehavior (string name, int ordinal) : base (name, ordinal)
			{
			}

			[JavaField ("AspectFit", R)] public static ResizingBehavior AspectFit => all [0];
			[JavaField ("AspectFill", R)] public static ResizingBehavior AspectFill => all [1];
			[JavaField ("Stretch", R)] public static ResizingBehavior Stretch => all [2];
			[JavaField ("Center", R)] public static ResizingBehavior Center => all [3];

			[JavaMethod ("values", "()[" + R)]
			public static ResizingBehavior[] Values () => (ResizingBehavior[]) all.Clone ();

			[JavaMethod ("valueOf", "(Ljava/lang/String;)" + R)]
			public static ResizingBehavior ValueOf (string name) => ValueOf (all, name);
		}
	}
}
