// Replacement for com.shockwave.pdfium, its native half: the PDFium C API (fpdfview.h, fpdf_doc.h) of bblanchon.PDFium.Linux, through P/Invoke.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Replacement.Pdfium
{
	static class Native
	{
		const string Lib = "pdfium";

		/// <summary>PDFium is not thread-safe: every call into it is made while holding this lock.
		/// Reading it first also runs the static constructor, which starts the library.</summary>
		internal static readonly object Gate = new object ();

		internal const int FPDF_ERR_PASSWORD = 4;
		internal const int FPDF_ANNOT = 0x01;
		internal const int FPDFBitmap_BGRA = 4;

		static Native ()
		{
			FPDF_InitLibrary ();
		}

		[DllImport (Lib)] static extern void FPDF_InitLibrary ();
		[DllImport (Lib)] internal static extern IntPtr FPDF_LoadMemDocument64 (IntPtr data_buf, nuint size, [MarshalAs (UnmanagedType.LPUTF8Str)] string password);
		[DllImport (Lib)] internal static extern nuint FPDF_GetLastError ();
		[DllImport (Lib)] internal static extern void FPDF_CloseDocument (IntPtr document);
		[DllImport (Lib)] internal static extern int FPDF_GetPageCount (IntPtr document);
		[DllImport (Lib)] internal static extern IntPtr FPDF_LoadPage (IntPtr document, int page_index);
		[DllImport (Lib)] internal static extern void FPDF_ClosePage (IntPtr page);
		[DllImport (Lib)] internal static extern float FPDF_GetPageWidthF (IntPtr page);
		[DllImport (Lib)] internal static extern float FPDF_GetPageHeightF (IntPtr page);
		[DllImport (Lib)] internal static extern IntPtr FPDFBitmap_CreateEx (int width, int height, int format, IntPtr first_scan, int stride);
		[DllImport (Lib)] internal static extern int FPDFBitmap_FillRect (IntPtr bitmap, int left, int top, int width, int height, nuint color);
		[DllImport (Lib)] internal static extern void FPDFBitmap_Destroy (IntPtr bitmap);
		[DllImport (Lib)] internal static extern void FPDF_RenderPageBitmap (IntPtr bitmap, IntPtr page, int start_x, int start_y, int size_x, int size_y, int rotate, int flags);
		[DllImport (Lib)] static extern nuint FPDF_GetMetaText (IntPtr document, [MarshalAs (UnmanagedType.LPStr)] string tag, byte[] buffer, nuint buflen);
		[DllImport (Lib)] internal static extern IntPtr FPDFBookmark_GetFirstChild (IntPtr document, IntPtr bookmark);
		[DllImport (Lib)] internal static extern IntPtr FPDFBookmark_GetNextSibling (IntPtr document, IntPtr bookmark);
		[DllImport (Lib)] static extern nuint FPDFBookmark_GetTitle (IntPtr bookmark, byte[] buffer, nuint buflen);
		[DllImport (Lib)] internal static extern IntPtr FPDFBookmark_GetDest (IntPtr document, IntPtr bookmark);
		[DllImport (Lib)] internal static extern int FPDFDest_GetDestPageIndex (IntPtr document, IntPtr dest);

		/// <summary>The reason for an FPDF_GetLastError code, in the words of fpdfview.h.</summary>
		internal static string Reason (int error)
		{
			// Codes 0 and 1, which fpdfview.h defines as success and unknown error, both give
			// "Unknown error" here.
			return error switch {
				2 => "File not found or could not be opened",
				3 => "File not in PDF format or corrupted",
				FPDF_ERR_PASSWORD => "Password required or incorrect password",
				5 => "Unsupported security scheme",
				6 => "Page not found or content error",
				_ => "Unknown error",
			};
		}

		internal static string MetaText (IntPtr document, string tag)
		{
			return Utf16 (FPDF_GetMetaText (document, tag, null, 0), b => FPDF_GetMetaText (document, tag, b, (nuint) b.Length));
		}

		internal static string BookmarkTitle (IntPtr bookmark)
		{
			return Utf16 (FPDFBookmark_GetTitle (bookmark, null, 0), b => FPDFBookmark_GetTitle (bookmark, b, (nuint) b.Length));
		}

		/// <summary>PDFium's strings come as UTF-16LE with a two-byte terminator; the first call gives the length in bytes.</summary>
		static string Utf16 (nuint length, Func<byte[], nuint> fill)
		{
			if (length <= 2)
				return "";
			var buffer = new byte [(int) length];
			fill (buffer);
			return Encoding.Unicode.GetString (buffer, 0, buffer.Length - 2);
		}
	}
}
