// Replacement for the Java classes com.shockwave.pdfium.PdfDocument (with Bookmark and Meta) and PdfPasswordException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Android.OS;
using Microsoft.Win32.SafeHandles;
using StandIn.Jvm;

namespace Replacement.Pdfium
{
	/// <summary>An open PDF: PDFium's document, the bytes it reads from, and the pages opened so far.</summary>
	[JavaClass ("com/shockwave/pdfium/PdfDocument")]
	public sealed class PdfDocument
	{
		internal IntPtr Doc;
		IntPtr data;
		readonly Dictionary<int, IntPtr> pages = new Dictionary<int, IntPtr> ();

		PdfDocument ()
		{
		}

		/// <summary>Reads the whole file behind the descriptor, from its start, and has PDFium load it.</summary>
		internal static unsafe PdfDocument Load (ParcelFileDescriptor fd, string password)
		{
			var doc = new PdfDocument ();
			long length;
			using (var file = new SafeFileHandle (fd.Fd, false)) {
				length = RandomAccess.GetLength (file);
				doc.data = Marshal.AllocHGlobal ((IntPtr) length);
				var bytes = new Span<byte> ((void*) doc.data, (int) length);
				for (int read = 0, n; read < length; read += n)
					if ((n = RandomAccess.Read (file, bytes.Slice (read), read)) == 0)
						break;
			}
			lock (Native.Gate) {
				doc.Doc = Native.FPDF_LoadMemDocument64 (doc.data, (nuint) length, password);
				if (doc.Doc != IntPtr.Zero)
					return doc;
				int error = (int) Native.FPDF_GetLastError ();
				Marshal.FreeHGlobal (doc.data);
				if (error == Native.FPDF_ERR_PASSWORD)
					throw new PdfPasswordException (Native.Reason (error));
				throw new Java.IO.IOException (Native.Reason (error));
			}
		}

		/// <summary>The page of that index, opened once and kept until the document closes. Call with Native.Gate held.</summary>
		internal IntPtr Page (int index)
		{
			if (!pages.TryGetValue (index, out var page)) {
				page = Native.FPDF_LoadPage (Doc, index);
				if (page != IntPtr.Zero)
					pages [index] = page;
			}
			return page;
		}

		internal void Close ()
		{
			lock (Native.Gate) {
				foreach (var page in pages.Values)
					Native.FPDF_ClosePage (page);
				pages.Clear ();
				Native.FPDF_CloseDocument (Doc);
				Doc = IntPtr.Zero;
				Marshal.FreeHGlobal (data);
				data = IntPtr.Zero;
			}
		}

		[JavaClass ("com/shockwave/pdfium/PdfDocument$Bookmark")]
		public sealed class Bookmark
		{
			internal string Title;
			internal long PageIdx;
			/// <summary>A java.util.List of Bookmarks.</summary>
			internal readonly List<object> Children = new List<object> ();

			[JavaMethod ("getTitle", "()Ljava/lang/String;")]
			string GetTitle () => Title;

			[JavaMethod ("getPageIdx", "()J")]
			long GetPageIdx () => PageIdx;

			[JavaMethod ("getChildren", "()Ljava/util/List;")]
			List<object> GetChildren () => Children;

			[JavaMethod ("hasChildren", "()Z")]
			bool HasChildren () => Children.Count > 0;
		}

		/// <summary>The document information dictionary's entries.</summary>
		[JavaClass ("com/shockwave/pdfium/PdfDocument$Meta")]
		public sealed class Meta
		{
			internal string Title, Author, Subject, Keywords, Creator, Producer, CreationDate, ModDate;

			[JavaMethod ("getTitle", "()Ljava/lang/String;")]
			string GetTitle () => Title;

			[JavaMethod ("getAuthor", "()Ljava/lang/String;")]
			string GetAuthor () => Author;

			[JavaMethod ("getSubject", "()Ljava/lang/String;")]
			string GetSubject () => Subject;

			[JavaMethod ("getKeywords", "()Ljava/lang/String;")]
			string GetKeywords () => Keywords;

			[JavaMethod ("getCreator", "()Ljava/lang/String;")]
			string GetCreator () => Creator;

			[JavaMethod ("getProducer", "()Ljava/lang/String;")]
			string GetProducer () => Producer;

			[JavaMethod ("getCreationDate", "()Ljava/lang/String;")]
			string GetCreationDate () => CreationDate;

			[JavaMethod ("getModDate", "()Ljava/lang/String;")]
			string GetModDate () => ModDate;
		}
	}

	/// <summary>Thrown by newDocument for a wrong or missing password.</summary>
	[JavaClass ("com/shockwave/pdfium/PdfPasswordException", Super = "java/io/IOException")]
	public sealed class PdfPasswordException : Java.IO.IOException
	{
		public PdfPasswordException (string message) : base (message)
		{
		}
	}
}
