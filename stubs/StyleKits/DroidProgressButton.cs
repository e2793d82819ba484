// Replacement for the Java StyleKit Breathalyzer/Animations/DroidProgressButton and its ResizingBehavior enum: a button that fills with progress.
using Android.Graphics;
using StandIn.Jvm;

namespace StandIn.StyleKits
{
	/// <summary>
	/// Draws a progress button for Java callers. The button rectangle is inset by half the border
	/// so the stroke stays inside the frame. The progress fill is the same rounded shape clipped to
	/// its left part; for example, a progression of 0.25 clips at x 60 of 240.
	/// </summary>
	[JavaClass ("Breathalyzer/Animations/DroidProgressButton")]
	public class DroidProgressButton : StyleKit
	{
		const string C = "Landroid/graphics/Canvas;", F = "Landroid/graphics/RectF;";
		const string R = "LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";

		static readonly RectF Frame = new RectF (0, 0, 240, 60);

		[JavaMethod ("resizingBehaviorApply", "(" + R + F + F + F + ")V")]
		public static void ResizingBehaviorApply (ResizingBehavior behavior, RectF rect, RectF target, RectF result)
		{
			Apply (behavior, rect, target, result);
		}

		[JavaMethod ("drawProgressButton", "(" + C + "IIIFFFZ)V")]
		public static void DrawProgressButton (Canvas canvas, int backColor, int progressColor, int pressedColor, float cornerRadius, float progression, float border, bool pressed)
		{
			DrawProgressButton (canvas, Frame, ResizingBehavior.Stretch, backColor, progressColor, pressedColor, cornerRadius, progression, border, pressed);
		}

		/// <summary>A rounded button over the 240×60 frame, filled in backColor (pressedColor when pressed), its left
		/// part (progression of the width) in progressColor, and its border stroked in progressColor.</summary>
		[JavaMethod ("drawProgressButton", "(" + C + F + R + "IIIFFFZ)V")]
		public static void DrawProgressButton (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, int backColor, int progressColor, int pressedColor, float cornerRadius, float progression, float border, bool pressed)
		{
			Draw (canvas, Frame, targetFrame, resizing, () => {
				var button = new RectF (border / 2, border / 2, Frame.Right - border / 2, Frame.Bottom - border / 2);
				canvas.DrawRoundRect (button, cornerRadius, cornerRadius, Fill (pressed ? pressedColor : backColor));
				canvas.Save ();
				canvas.ClipRect (new RectF (0, 0, Frame.Right * Fraction (progression, 1), Frame.Bottom));
				canvas.DrawRoundRect (button, cornerRadius, cornerRadius, Fill (progressColor));
				canvas.Restore ();
				canvas.DrawRoundRect (button, cornerRadius, cornerRadius, Stroke (progressColor, border));
			});
		}

		[JavaClass ("Breathalyzer/Animations/DroidProgressButton$ResizingBehavior", Super = "java/lang/Enum")]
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
