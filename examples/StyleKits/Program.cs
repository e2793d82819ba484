// Example: draws every StyleKit drawing of BreathalyzerAnimations at the given progress, one PNG each,
// and prints ResizingBehaviorApply of a 100×50 rect into a 300×300 target for each ResizingBehavior.
// Usage: dotnet run --project examples/StyleKits -- <out-dir> <progress 0..1>
using System;
using System.Globalization;
using System.IO;
using Android.Content;
using Android.Graphics;
using Breathalyzer.Animations;
using BA = Breathalyzer.Animations.BreathalyzerAnimations;

if (args.Length != 2) {
	Console.Error.WriteLine ("usage: StyleKits <out-dir> <progress 0..1>");
	return 1;
}
string dir = args [0];
// Parsed with the invariant culture so "0.5" reads the same in any locale; the value is not
// clamped, so anything outside 0..1 goes to the drawings unchanged.
float p = float.Parse (args [1], CultureInfo.InvariantCulture);
// Does nothing if the directory already exists.
Directory.CreateDirectory (dir);
var context = new Context ();
// Color.Rgb packs each colour into an ARGB int with full alpha.
int gray = Color.Rgb (0xDD, 0xDD, 0xDD), teal = Color.Rgb (0x00, 0x96, 0x88), navy = Color.Rgb (0x1A, 0x23, 0x7E), orange = Color.Rgb (0xFF, 0x98, 0x00);

// Each drawing gets a frame covering the whole bitmap, so with AspectFit it is scaled into the
// image size given here; the file is named after the drawing and replaced if present.
void Png (string name, int width, int height, Action<Canvas, RectF> draw)
{
	var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
	draw (new Canvas (bitmap), new RectF (0, 0, width, height));
	string path = System.IO.Path.Combine (dir, name + ".png");
	using (var file = File.Create (path))
		bitmap.Compress (Bitmap.CompressFormat.Png, 100, file);
	Console.WriteLine ($"wrote {path}");
}

var fit = BA.ResizingBehavior.AspectFit;
Png ("BluetoothLogo", 200, 200, (c, f) => BA.DrawBluetoothLogo (c, f, fit));
// Progress is scaled to 0..360 here, so p = 0.25 passes 90.
Png ("BluetoothScan", 300, 300, (c, f) => BA.DrawBluetoothScan (c, f, fit, 360 * p));
Png ("BreathalyzerPreHeating", 300, 300, (c, f) => BA.DrawBreathalyzerPreHeating (c, context, f, fit, gray, orange, p));
// The two numbers are a maximum and a current value: p = 0.4 draws 40 of 100.
Png ("CircleProgression", 300, 300, (c, f) => BA.DrawCircleProgression (c, f, fit, Color.White, teal, navy, 100, 100 * p));
Png ("CircleProgressionWithText", 300, 300, (c, f) => BA.DrawCircleProgressionWithText (c, context, f, fit, Color.White, teal, navy, navy, teal, 100, 100 * p));
// Same pattern on a scale of 5: p = 0.6 passes 3 of 5.
Png ("MeasureBrethalyzerSync", 480, 120, (c, f) => BA.DrawMeasureBrethalyzerSync (c, context, f, fit, gray, teal, 5, 5 * p));
Png ("StrengthCircle2", 300, 300, (c, f) => BA.DrawStrengthCircle2 (c, f, fit, navy, gray, orange, p));
Png ("StrengthCircleText", 300, 300, (c, f) => BA.DrawStrengthCircleText (c, context, f, fit, Color.White, gray, orange, p));
// The checkbox is drawn checked from p = 0.5 upward, so 0.5 is checked and 0.49 is not.
Png ("Checkbox", 150, 150, (c, f) => DroidCustomCheckboxPC.DrawCheckbox (c, f, DroidCustomCheckboxPC.ResizingBehavior.AspectFit, navy, Color.White, teal, 20, 6, p >= 0.5f));
Png ("ProgressButton", 480, 120, (c, f) => DroidProgressButton.DrawProgressButton (c, f, DroidProgressButton.ResizingBehavior.AspectFit, gray, teal, orange, 24, p, 4, false));
// This drawing and the next differ only in the last flag, giving the arrow plain and mirrored.
Png ("ArrowView", 120, 200, (c, f) => DroidCarouselArrow.DrawArrowView (c, f, DroidCarouselArrow.ResizingBehavior.AspectFit, navy, false));
Png ("ArrowViewMirrored", 120, 200, (c, f) => DroidCarouselArrow.DrawArrowView (c, f, DroidCarouselArrow.ResizingBehavior.AspectFit, navy, true));

// Tries every resizing behavior on the same source and target, so the printed rects can be
// compared side by side; the method writes its answer into result.
foreach (var behavior in BA.ResizingBehavior.Values ()) {
	var result = new RectF ();
	BA.ResizingBehaviorApply (behavior, new RectF (0, 0, 100, 50), new RectF (0, 0, 300, 300), result);
	Console.WriteLine ($"ResizingBehaviorApply ({behavior.Name ()}, 100x50 into 300x300) = {result}");
}
return 0;
