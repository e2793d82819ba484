// Replacement for what the four Java StyleKits share: their ResizingBehavior constants, resizingBehaviorApply,
// and drawing a picture made for its original frame scaled into a target frame.
using System;
using Android.Graphics;
using StandIn.Jvm;

namespace StandIn.StyleKits
{
	/// <summary>The Java side of a StyleKit's ResizingBehavior enum (a helper base: each StyleKit declares its own Java class).</summary>
	public abstract class Resizing : JavaEnum
	{
		protected Resizing (string name, int ordinal) : base (name, ordinal)
		{
		}

		/// <summary>The constants in their Java order: AspectFit, AspectFill, Stretch, Center.</summary>
		protected static T[] Constants<T> (Func<string, int, T> make)
		{
			return new [] { make ("AspectFit", 0), make ("AspectFill", 1), make ("Stretch", 2), make ("Center", 3) };
		}
	}

	/// <summary>A helper base of the Java StyleKit classes.</summary>
	public abstract class StyleKit
	{
		/// <summary>result = rect's size scaled as behavior says, centred on target; rect itself when target is null or equals rect.</summary>
		protected static void Apply (Resizing behavior, RectF rect, RectF target, RectF result)
		{
			if (target == null || target.Equals (rect)) {
				result.Set (rect);
				return;
			}
			if (behavior.Name == "Stretch") {
				result.Set (target);
				return;
			}
			float xr = Math.Abs (target.Width () / rect.Width ());
			float yr = Math.Abs (target.Height () / rect.Height ());
			float scale = behavior.Name switch {
				"AspectFit" => Math.Min (xr, yr),
				"AspectFill" => Math.Max (xr, yr),
				_ => 1,
			};
			float w = Math.Abs (rect.Width () * scale) / 2, h = Math.Abs (rect.Height () * scale) / 2;
			result.Set (target.CenterX () - w, target.CenterY () - h, target.CenterX () + w, target.CenterY () + h);
		}

		/// <summary>Runs draw, which paints in frame's coordinates (frame starts at 0, 0), scaled into the frame that
		/// resizing fits into targetFrame.</summary>
		protected static void Draw (Canvas canvas, RectF frame, RectF targetFrame, Resizing resizing, Action draw)
		{
			var r = new RectF ();
			Apply (resizing, frame, targetFrame, r);
			canvas.Save ();
			canvas.Translate (r.Left, r.Top);
			canvas.Scale (r.Width () / frame.Width (), r.Height () / frame.Height ());
			draw ();
			canvas.Restore ();
		}

		/// <summary>value / max, kept within 0 and 1.</summary>
		protected static float Fraction (float value, float max) => Math.Clamp (value / max, 0, 1);

		protected static Paint Fill (int color)
		{
			var p = new Paint { AntiAlias = true, Color = new Color (color) };
			p.SetStyle (Paint.Style.Fill);
			return p;
		}

		protected static Paint Stroke (int color, float width, bool roundCaps = false)
		{
			var p = new Paint { AntiAlias = true, Color = new Color (color), StrokeWidth = width, StrokeCap = roundCaps ? Paint.Cap.Round : Paint.Cap.Butt };
			p.SetStyle (Paint.Style.Stroke);
			return p;
		}
	}
}
