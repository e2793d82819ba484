using System;
using Android.Runtime;

namespace Com.Shockwave.Pdfium
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.shockwave.pdfium']/class[@name='PdfDocument']"
	[global::Android.Runtime.Register ("com/shockwave/pdfium/PdfDocument", DoNotGenerateAcw=true)]
	public partial class PdfDocument : global::Java.Lang.Object {

		/// <summary>
		/// This starts as IntPtr.Zero and is filled by the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/shockwave/pdfium/PdfDocument", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PdfDocument); }
		}

		/// <summary>
		/// The Java class has no public constructor: a document comes from PdfiumCore.NewDocument,
		/// which wraps the Java object through this constructor.
		/// </summary>
		protected PdfDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
