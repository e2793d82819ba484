// Replacement for the Java class com.shockwave.pdfium.PdfiumCore: every call hands on to native PDFium (bblanchon.PDFium.Linux).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using StandIn.Jvm;

namespace Replacement.Pdfium
{
	[JavaClass ("com/shockwave/pdfium/PdfiumCore")]
	public sealed class PdfiumCore
	{
		/// <summary>The Context's display density, for the sizes in pixels.</summary>
		int densityDpi;

		PdfiumCore ()
		{
		}

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		void Init (Context context)
		{
			densityDpi = (int) context.Resources.DisplayMetrics.DensityDpi;
		}

		[JavaMethod ("getNumFd", "(Landroid/os/ParcelFileDescriptor;)I")]
		static int GetNumFd (ParcelFileDescriptor fd) => fd.Fd;

		[JavaMethod ("newDocument", "(Landroid/os/ParcelFileDescriptor;)Lcom/shockwave/pdfium/PdfDocument;")]
		PdfDocument NewDocument (ParcelFileDescriptor fd) => PdfDocument.Load (fd, null);

		[JavaMethod ("newDocument", "(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/shockwave/pdfium/PdfDocument;")]
		PdfDocument NewDocument (ParcelFileDescriptor fd, string password) => PdfDocument.Load (fd, password);

		[JavaMethod ("getPageCount", "(Lcom/shockwave/pdfium/PdfDocument;)I")]
		int GetPageCount (PdfDocument doc)
		{
			lock (Native.Gate)
				return Native.FPDF_GetPageCount (doc.Doc);
		}

		[JavaMethod ("openPage", "(Lcom/shockwave/pdfium/PdfDocument;I)J")]
		long OpenPage (PdfDocument doc, int index)
		{
			lock (Native.Gate)
				return doc.Page (index);
		}

		[JavaMethod ("openPage", "(Lcom/shockwave/pdfium/PdfDocument;II)[J")]
		long[] OpenPage (PdfDocument doc, int fromIndex, int toIndex)
		{
			var pages = new long [toIndex - fromIndex + 1];
			lock (Native.Gate)
				for (int i = fromIndex; i <= toIndex; i++)
					pages [i - fromIndex] = doc.Page (i);
			return pages;
		}

		/// <summary>
		/// In this stub, this size getter and the three below open the page on demand through
		/// doc.Page. The real PdfiumCore needs the page to be opened first and returns 0 for a page
		/// that is not.
		/// </summary>
		[JavaMethod ("getPageWidthPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I")]
		int GetPageWidthPoint (PdfDocument doc, int index)
		{
			lock (Native.Gate)
				return (int) Native.FPDF_GetPageWidthF (doc.Page (index));
		}

		[JavaMethod ("getPageHeightPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I")]
		int GetPageHeightPoint (PdfDocument doc, int index)
		{
			lock (Native.Gate)
				return (int) Native.FPDF_GetPageHeightF (doc.Page (index));
		}

		/// <summary>Points are 1/72 inch: pixels = points × densityDpi / 72.</summary>
		[JavaMethod ("getPageWidth", "(Lcom/shockwave/pdfium/PdfDocument;I)I")]
		int GetPageWidth (PdfDocument doc, int index)
		{
			lock (Native.Gate)
				return (int) (Native.FPDF_GetPageWidthF (doc.Page (index)) * densityDpi / 72);
		}

		[JavaMethod ("getPageHeight", "(Lcom/shockwave/pdfium/PdfDocument;I)I")]
		int GetPageHeight (PdfDocument doc, int index)
		{
			lock (Native.Gate)
				return (int) (Native.FPDF_GetPageHeightF (doc.Page (index)) * densityDpi / 72);
		}

		[JavaMethod ("renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V")]
		void RenderPageBitmap (PdfDocument doc, Bitmap bitmap, int page, int startX, int startY, int drawSizeX, int drawSizeY)
		{
			Render (doc, page, bitmap, startX, startY, drawSizeX, drawSizeY, false);
		}

		[JavaMethod ("renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V")]
		void RenderPageBitmap (PdfDocument doc, Bitmap bitmap, int page, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
		{
			Render (doc, page, bitmap, startX, startY, drawSizeX, drawSizeY, renderAnnot);
		}

		[JavaMethod ("renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V")]
		void RenderPage (PdfDocument doc, Surface surface, int page, int startX, int startY, int drawSizeX, int drawSizeY)
		{
			Render (doc, page, surface.StandInPixels, surface.StandInWidth, surface.StandInHeight, startX, startY, drawSizeX, drawSizeY, false);
		}

		[JavaMethod ("renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V")]
		void RenderPage (PdfDocument doc, Surface surface, int page, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
		{
			Render (doc, page, surface.StandInPixels, surface.StandInWidth, surface.StandInHeight, startX, startY, drawSizeX, drawSizeY, renderAnnot);
		}

		static void Render (PdfDocument doc, int page, Bitmap bitmap, int startX, int startY, int sizeX, int sizeY, bool renderAnnot)
		{
			int width = bitmap.Width, height = bitmap.Height;
			var pixels = new int [width * height];
			Render (doc, page, pixels, width, height, startX, startY, sizeX, sizeY, renderAnnot);
			bitmap.SetPixels (pixels, 0, width, 0, 0, width, height);
		}

		/// <summary>Fills the ARGB pixels white, then draws the page scaled to sizeX × sizeY at (startX, startY).
		/// PDFium's BGRA bytes read as little-endian ints are ARGB, so it draws straight into the array.</summary>
		static unsafe void Render (PdfDocument doc, int page, int[] pixels, int width, int height, int startX, int startY, int sizeX, int sizeY, bool renderAnnot)
		{
			lock (Native.Gate) {
				fixed (int* scan0 = pixels) {
					var bitmap = Native.FPDFBitmap_CreateEx (width, height, Native.FPDFBitmap_BGRA, (IntPtr) scan0, width * 4);
					Native.FPDFBitmap_FillRect (bitmap, 0, 0, width, height, 0xFFFFFFFF);
					Native.FPDF_RenderPageBitmap (bitmap, doc.Page (page), startX, startY, sizeX, sizeY, 0, renderAnnot ? Native.FPDF_ANNOT : 0);
					Native.FPDFBitmap_Destroy (bitmap);
				}
			}
		}

		[JavaMethod ("getDocumentMeta", "(Lcom/shockwave/pdfium/PdfDocument;)Lcom/shockwave/pdfium/PdfDocument$Meta;")]
		PdfDocument.Meta GetDocumentMeta (PdfDocument doc)
		{
			lock (Native.Gate)
				return new PdfDocument.Meta {
					Title = Native.MetaText (doc.Doc, "Title"),
					Author = Native.MetaText (doc.Doc, "Author"),
					Subject = Native.MetaText (doc.Doc, "Subject"),
					Keywords = Native.MetaText (doc.Doc, "Keywords"),
					Creator = Native.MetaText (doc.Doc, "Creator"),
					Producer = Native.MetaText (doc.Doc, "Producer"),
					CreationDate = Native.MetaText (doc.Doc, "CreationDate"),
					ModDate = Native.MetaText (doc.Doc, "ModDate"),
				};
		}

		[JavaMethod ("getTableOfContents", "(Lcom/shockwave/pdfium/PdfDocument;)Ljava/util/List;")]
		List<object> GetTableOfContents (PdfDocument doc)
		{
			lock (Native.Gate)
				return Bookmarks (doc.Doc, IntPtr.Zero, new HashSet<IntPtr> ());
		}

		/// <summary>The children of an outline item (of the outline's root for IntPtr.Zero), each with its own children;
		/// an item already seen ends the walk, as an outline that loops back on itself would never end.</summary>
		static List<object> Bookmarks (IntPtr doc, IntPtr parent, HashSet<IntPtr> seen)
		{
			var list = new List<object> ();
			for (var item = Native.FPDFBookmark_GetFirstChild (doc, parent); item != IntPtr.Zero && seen.Add (item); item = Native.FPDFBookmark_GetNextSibling (doc, item)) {
				var bookmark = new PdfDocument.Bookmark {
					Title = Native.BookmarkTitle (item),
					PageIdx = Native.FPDFDest_GetDestPageIndex (doc, Native.FPDFBookmark_GetDest (doc, item)),
				};
				bookmark.Children.AddRange (Bookmarks (doc, item, seen));
				list.Add (bookmark);
			}
			return list;
		}

		[JavaMethod ("closeDocument", "(Lcom/shockwave/pdfium/PdfDocument;)V")]
		void CloseDocument (PdfDocument doc)
		{
			// Unlike the real closeDocument, which also closes the ParcelFileDescriptor the
			// document was made from, this frees only PDFium's pages, its document and the copied
			// file bytes, so the descriptor stays open.
			doc.Close ();
		}
	}
}
