// Example: opens a PDF through PdfiumCore (AndroidPDFView), prints its page count, each page's size in points and in
// pixels, its meta fields and its table of contents, and renders page 1 into a PNG through RenderPageBitmap.
// Usage: dotnet run --project examples/PdfView -- <file.pdf> [password] [out.png]
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Com.Shockwave.Pdfium;

if (args.Length < 1 || args.Length > 3) {
	Console.Error.WriteLine ("usage: PdfView <file.pdf> [password] [out.png]");
	return 1;
}
// An empty password argument counts as no password, so "" lets a caller reach the output path
// without one: "a.pdf '' out.png" opens with the one-argument NewDocument and writes out.png.
string password = args.Length > 1 && args [1].Length > 0 ? args [1] : null;
string output = args.Length > 2 ? args [2] : "page1.png";
var context = new Context ();
var core = new PdfiumCore (context);
// The descriptor stays open for as long as the document is used and is closed only after
// CloseDocument at the end.
var fd = ParcelFileDescriptor.Open (new Java.IO.File (args [0]), ParcelFileMode.ReadOnly);
PdfDocument doc;
try {
	// Only the opening of the document sits in the try; that failure ends the program with exit
	// code 2, apart from 1 for bad usage and 0 for success.
	doc = password == null ? core.NewDocument (fd) : core.NewDocument (fd, password);
} catch (Java.IO.IOException e) {
	Console.WriteLine ($"cannot open {args [0]}: {e.Message}");
	return 2;
}

int count = core.GetPageCount (doc);
Console.WriteLine ($"pages: {count}");
// This density only labels the pixel sizes printed below; the pixel values themselves come from
// PdfiumCore.
int dpi = (int) context.Resources.DisplayMetrics.DensityDpi;
// Pages are indexed from 0 in the calls but printed from 1, so index 0 shows as "page 1".
for (int i = 0; i < count; i++)
	Console.WriteLine ($"  page {i + 1}: {core.GetPageWidthPoint (doc, i)} x {core.GetPageHeightPoint (doc, i)} pt, {core.GetPageWidth (doc, i)} x {core.GetPageHeight (doc, i)} px at {dpi} dpi");

var meta = core.GetDocumentMeta (doc);
Console.WriteLine ($"title: {meta.Title}\nauthor: {meta.Author}\nsubject: {meta.Subject}\nkeywords: {meta.Keywords}");
Console.WriteLine ($"creator: {meta.Creator}\nproducer: {meta.Producer}\ncreated: {meta.CreationDate}\nmodified: {meta.ModDate}");

Console.WriteLine ("table of contents:");
// Walks the bookmark tree depth first, adding two spaces of indent per level; an empty Children
// list ends the recursion, and PageIdx is zero-based, hence the + 1.
void Print (IList<PdfDocument.Bookmark> items, string indent)
{
	foreach (var b in items) {
		Console.WriteLine ($"{indent}{b.Title} (page {b.PageIdx + 1})");
		Print (b.Children, indent + "  ");
	}
}
Print (core.GetTableOfContents (doc), "  ");

// Page index 0 is page 1; the bitmap is exactly the page's pixel size, so rendering from (0, 0)
// with that same size fills the whole bitmap.
int width = core.GetPageWidth (doc, 0), height = core.GetPageHeight (doc, 0);
var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
core.RenderPageBitmap (doc, bitmap, 0, 0, 0, width, height, true);
// PNG is lossless, so the quality value 100 has no effect for this format; File.Create overwrites
// an existing file.
using (var file = File.Create (output))
	bitmap.Compress (Bitmap.CompressFormat.Png, 100, file);
Console.WriteLine ($"wrote {output} ({width} x {height} px)");
// The document is closed before the descriptor it was opened from.
core.CloseDocument (doc);
fd.Close ();
return 0;
