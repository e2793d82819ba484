// Replacement for the Java StyleKit Breathalyzer/Animations/DroidCustomCheckboxPC and its ResizingBehavior enum: a checkbox.
using Android.Graphics;
using StandIn.Jvm;

namespace StandIn.StyleKits
{
	/// <summary>
	/// Draws a rounded checkbox for Java callers, scaled from its 100×100 frame into the target.
	/// The fill goes first so the border stroke lies on top, and only a checked box gets the mark,
	/// drawn in the border colour.
	/// </summary>
	[JavaClass ("Breathalyzer/Animations/DroidCustomCheckboxPC")]
	public class DroidCustomCheckboxPC : StyleKit
	{
		const string C = "Landroid/graphics/Canvas;", F = "Landroid/graphics/RectF;";
		const string R = "LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";

		static readonly RectF Frame = new RectF (0, 0, 100, 100);

		[JavaMethod ("resizingBehaviorApply", "(" + R + F + F + F + ")V")]
		public static void ResizingBehaviorApply (ResizingBehavior behavior, RectF rect, RectF target, RectF result)
		{
			Apply (behavior, rect, target, result);
		}

		[JavaMethod ("drawCheckbox", "(" + C + "IIIFFZ)V")]
		public static void DrawCheckbox (Canvas canvas, int borderColor, int fillColorUnchecked, int fillColorChecked, float cornerRadius, float border, bool check)
		{
			DrawCheckbox (canvas, Frame, ResizingBehavior.Stretch, borderColor, fillColorUnchecked, fillColorChecked, cornerRadius, border, check);
		}

		/// <summary>A box (5..95 of the 100×100 frame) with rounded corners, filled as check says, its border
		/// stroked in borderColor, and when checked a check mark in borderColor.</summary>
		[JavaMethod ("drawCheckbox", "(" + C + F + R + "IIIFFZ)V")]
		public static void DrawCheckbox (Canvas canvas, RectF targetFrame, ResizingBehavior resizing, int borderColor, int fillColorUnchecked, int fillColorChecked, float cornerRadius, float border, bool check)
		{
			Draw (canvas, Frame, targetFrame, resizing, () => {
				var box = new RectF (5, 5, 95, 95);
				canvas.DrawRoundRect (box, cornerRadius, cornerRadius, Fill (check ? fillColorChecked : fillColorUnchecked));
				canvas.DrawRoundRect (box, cornerRadius, cornerRadius, Stroke (borderColor, border));
				if (!check)
					return;
				var mark = new Path ();
				mark.MoveTo (27, 52);
				mark.LineTo (43, 68);
				mark.LineTo (74, 34);
				canvas.DrawPath (mark, Stroke (borderColor, 10, true));
			});
		}

		[JavaClass ("Breathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior", Super = "java/lang/Enum")]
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
