using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Github.Evdalix.Pdfviewer.Listener;
using Com.Shockwave.Pdfium;
using Xunit;

// data/doc.pdf: pages of 200×100, 144×288 and 72×72 pt; page 1 is black in its bottom-left quarter and has
// a blue Square annotation over its top-right quarter; an outline and an information dictionary.
// data/locked.pdf: one page, user password "secret".
// data/loop.pdf: one page; its outline items A and B, where B's next item is A again.
public class PdfTests
{
	const int Black = unchecked ((int) 0xFF000000), White = -1, Blue = unchecked ((int) 0xFF0000FF);

	static readonly PdfiumCore core = new PdfiumCore (new Context ());

	static ParcelFileDescriptor Open (string name) =>
		ParcelFileDescriptor.Open (new Java.IO.File (System.IO.Path.Combine (AppContext.BaseDirectory, "data", name)), ParcelFileMode.ReadOnly);

	[Fact]
	public void OpensMeasuresAndKeepsPages ()
	{
		var context = new Context ();
		context.Resources.DisplayMetrics.DensityDpi = DisplayMetricsDensity.D360;
		var pdfium = new PdfiumCore (context);
		var fd = Open ("doc.pdf");
		var doc = pdfium.NewDocument (fd);
		Assert.Equal (3, pdfium.GetPageCount (doc));
		// Pixels are points × 360 / 72.
		Assert.Equal (new [] { (200, 100, 1000, 500), (144, 288, 720, 1440), (72, 72, 360, 360) },
			Enumerable.Range (0, 3).Select (i => (pdfium.GetPageWidthPoint (doc, i), pdfium.GetPageHeightPoint (doc, i), pdfium.GetPageWidth (doc, i), pdfium.GetPageHeight (doc, i))));
		long second = pdfium.OpenPage (doc, 1);
		long[] pages = pdfium.OpenPage (doc, 0, 2);
		Assert.Equal (3, pages.Distinct ().Count ());
		Assert.DoesNotContain (0L, pages);
		Assert.Equal (second, pages [1]);
		pdfium.CloseDocument (doc);
		fd.Close ();
	}

	// The page is drawn at (10, 5), 40×20 px: its black quarter covers x 10..30, y 15..25 and its annotation x 40..50, y 5..15.
	[Theory]
	[InlineData (null, White)]
	[InlineData (false, White)]
	[InlineData (true, Blue)]
	public void RenderPageBitmapPlacesThePageOnWhite (bool? renderAnnot, int annotation)
	{
		var doc = core.NewDocument (Open ("doc.pdf"));
		var bitmap = Bitmap.CreateBitmap (60, 40, Bitmap.Config.Argb8888);
		if (renderAnnot == null)
			core.RenderPageBitmap (doc, bitmap, 0, 10, 5, 40, 20);
		else
			core.RenderPageBitmap (doc, bitmap, 0, 10, 5, 40, 20, renderAnnot.Value);
		Assert.Equal (new [] { Black, White, annotation, White, White, White },
			new [] { (20, 20), (40, 20), (45, 10), (5, 30), (55, 10), (20, 32) }.Select (p => bitmap.GetPixel (p.Item1, p.Item2)));
	}

	[Fact]
	public void RenderPageDrawsIntoTheSurface ()
	{
		var surface = new Surface (60, 40);
		core.RenderPage (core.NewDocument (Open ("doc.pdf")), surface, 0, 10, 5, 40, 20);
		Assert.Equal (new [] { Black, White, White }, new [] { (20, 20), (40, 20), (5, 30) }.Select (p => surface.StandInPixels [p.Item2 * surface.StandInWidth + p.Item1]));
	}

	[Fact]
	public void ReadsTheMeta ()
	{
		var m = core.GetDocumentMeta (core.NewDocument (Open ("doc.pdf")));
		Assert.Equal (new [] { "Tiny", "Ada", "Tests", "pdf, test", "hand", "mkpdf", "D:20240102030405Z", "D:20240203040506Z" },
			new [] { m.Title, m.Author, m.Subject, m.Keywords, m.Creator, m.Producer, m.CreationDate, m.ModDate });
	}

	[Fact]
	public async Task ReadsTheNestedTableOfContents ()
	{
		var toc = core.GetTableOfContents (core.NewDocument (Open ("doc.pdf")));
		Assert.Equal (new [] { ("Chapter 1", 0L, true), ("Chapter 2", 2L, false) }, toc.Select (b => (b.Title, b.PageIdx, b.HasChildren)));
		var child = Assert.Single (toc [0].Children);
		Assert.Equal (("Section 1.1", 1L, false), (child.Title, child.PageIdx, child.HasChildren));
		Assert.Empty (toc [1].Children);
		// An outline that loops back on itself ends at the first item seen again.
		var loop = Task.Run (() => core.GetTableOfContents (core.NewDocument (Open ("loop.pdf"))));
		Assert.Same (loop, await Task.WhenAny (loop, Task.Delay (10000)));
		Assert.Equal (new [] { "A", "B" }, (await loop).Select (b => b.Title));
	}

	[Theory]
	[InlineData ("locked.pdf", null, "com.shockwave.pdfium.PdfPasswordException", "Password required or incorrect password")]
	[InlineData ("locked.pdf", "wrong", "com.shockwave.pdfium.PdfPasswordException", "Password required or incorrect password")]
	[InlineData ("text.pdf", null, "java.io.IOException", "File not in PDF format or corrupted")]
	public void NewDocumentThrowsIOException (string name, string password, string javaClass, string message)
	{
		var fd = Open (name);
		var e = Assert.ThrowsAny<Java.IO.IOException> (() => password == null ? core.NewDocument (fd) : core.NewDocument (fd, password));
		Assert.Equal ((javaClass, message), (JNIEnv.GetClassNameFromInstance (e.Handle), e.Message));
	}

	[Fact]
	public void OpensWithThePassword ()
	{
		Assert.Equal (1, core.GetPageCount (core.NewDocument (Open ("locked.pdf"), "secret")));
	}

	[Fact]
	public void GetNumFdGivesTheDescriptorsNumber ()
	{
		ParcelFileDescriptor a = Open ("doc.pdf"), b = Open ("doc.pdf");
		Assert.Equal (new [] { a.Fd, b.Fd }, new [] { PdfiumCore.GetNumFd (a), PdfiumCore.GetNumFd (b) });
	}

	class TenfoldCore : PdfiumCore
	{
		public TenfoldCore () : base (new Context ()) { }
		public override int GetPageCount (PdfDocument p0) => base.GetPageCount (p0) * 10;
	}

	// The override is reached from C# and from Java, and its base call goes to the Java method without coming back.
	[Fact]
	public void SubclassOverrideAndItsBaseCall ()
	{
		var sub = new TenfoldCore ();
		var doc = sub.NewDocument (Open ("doc.pdf"));
		var id = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/shockwave/pdfium/PdfiumCore"), "getPageCount", "(Lcom/shockwave/pdfium/PdfDocument;)I");
		Assert.Equal ((30, 30), (sub.GetPageCount (doc), JNIEnv.CallIntMethod (sub.Handle, id, new JValue (doc))));
	}

	class DrawListener : Java.Lang.Object, IOnDrawListener
	{
		public (Canvas, float, float, int) Got;
		public void OnLayerDrawn (Canvas p0, float p1, float p2, int p3) => Got = (p0, p1, p2, p3);
	}

	class ErrorListener : Java.Lang.Object, IOnErrorListener
	{
		public Java.Lang.Throwable Got;
		public void OnError (Java.Lang.Throwable p0) => Got = p0;
	}

	static IntPtr MethodOf (string javaInterface, string name, string descriptor) =>
		JNIEnv.GetMethodID (JNIEnv.FindClass ("com/github/evdalix/pdfviewer/listener/" + javaInterface), name, descriptor);

	[Fact]
	public void JavaCallReachesTheDrawListener ()
	{
		var listener = new DrawListener ();
		var canvas = new Canvas (Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888));
		JNIEnv.CallVoidMethod (listener.Handle, MethodOf ("OnDrawListener", "onLayerDrawn", "(Landroid/graphics/Canvas;FFI)V"),
			new JValue (canvas), new JValue (1.5f), new JValue (2.5f), new JValue (3));
		Assert.Equal ((canvas, 1.5f, 2.5f, 3), listener.Got);
	}

	[Fact]
	public void JavaCallReachesTheErrorListener ()
	{
		var listener = new ErrorListener ();
		var error = new Java.IO.IOException ("broken");
		JNIEnv.CallVoidMethod (listener.Handle, MethodOf ("OnErrorListener", "onError", "(Ljava/lang/Throwable;)V"), new JValue (error));
		Assert.Same (error, listener.Got);
	}
}
