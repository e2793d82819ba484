// Replacement for the Java StyleKit breathalyzer/Animations/DroidCarouselArrow (lower-case b, as the binding
// spells it) and its ResizingBehavior enum: a carousel's arrow.
using Android.Graphics;
using StandIn.Jvm;

namespace StandIn.StyleKits
{
	/// <summary>
	/// Draws a carousel's chevron for Java callers. Mirroring flips the canvas about the frame's
	/// vertical centre line: it translates by the frame width and scales x by -1, so the tip moves
	/// from x 44 to x 16.
	/// </summary>
	[JavaClass ("breathalyzer/Animations/DroidCarouselArrow")]
	public class DroidCarouselArrow : StyleKit
	{
		const string C = "Landroid/graphics/Canvas;", F = "Landroid/graphics/RectF;";
		const string R = "Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";

		static readonly RectF Frame = new RectF (0, 0, 60, 100);

		[JavaMethod ("resizingBehaviorApply", "(" + R + F + F + F + ")V")]
		public static void ResizingBehaviorApply (ResizingBehavior behavior, RectF rect, RectF target, RectF result)
		{
			Apply (behavior, rect, target, result);
		}

		[JavaMethod ("drawArrowView", "(" + C + "IZ)V")]
		public static void DrawArrowView (Canvas canvas, int arrowColor, bool mirror)
		{
			DrawArrowView (canvas, Frame, ResizingBehavior.Stretch, arrowColor, mirror);
		}

		/// <summary>A chevron in arrowColor over the 60×100 frame, pointing right (its tip at 44, 50), or left when mirrored.</summary>
		[JavaMethod ("drawArrowView", "(" + C + F + R + "IZ)V")]
		public static void DrawArrowView (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, int arrowColor, bool mirror)
		{
			Draw (canvas, Frame, targetFrame, resizing, () => {
				if (mirror) {
					canvas.Translate (Frame.Right, 0);
					canvas.Scale (-1, 1);
				}
				var arrow = new Path ();
				arrow.MoveTo (18, 12);
				arrow.LineTo (44, 50);
				arrow.LineTo (18, 88);
				canvas.DrawPath (arrow, Stroke (arrowColor, 10, true));
			});
		}

		[JavaClass ("breathalyzer/Animations/DroidCarouselArrow$ResizingBehavior", Super = "java/lang/Enum")]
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
