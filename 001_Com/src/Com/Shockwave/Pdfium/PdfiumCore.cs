using System;
using Android.Runtime;

namespace Com.Shockwave.Pdfium
{
	// Metadata.xml XPath reference: path="/api/package[@name='com.shockwave.pdfium']/class[@name='PdfiumCore']"
	[global::Android.Runtime.Register ("com/shockwave/pdfium/PdfiumCore", DoNotGenerateAcw=true)]
	public partial class PdfiumCore : global::Java.Lang.Object {

		/// <summary>
		/// This starts as IntPtr.Zero and is filled by the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call looks up the class and stores its handle in java_class_handle.
				// Later calls reuse that handle without a lookup, so the field must not be reset
				// while instances exist.
				return JNIEnv.FindClass ("com/shockwave/pdfium/PdfiumCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object compares the runtime type with ThresholdType. For this exact type,
		/// calls go non-virtually through this class. For a C# subclass, they dispatch virtually so
		/// overrides are reached. Both properties must name PdfiumCore itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This must stay typeof(PdfiumCore). Any other type changes which calls are treated as
		/// overridden.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PdfiumCore); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes over the incoming reference or only borrows it.
		/// </summary>
		protected PdfiumCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This holds only the method ID for the constructor taking an Android Context. It is
		/// IntPtr.Zero until assigned.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// This stays null until the handler below first runs. After that it holds the same
		/// delegate for every call.
		/// </summary>
		static Delegate cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetCloseDocument_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			// The delegate is built once and kept in a static field. This keeps the function
			// pointer given to JNI reachable for the life of the process. CreateDelegate wraps the
			// thunk so that a managed exception is handed back to Java instead of unwinding
			// through native frames.
			if (cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseDocument_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;
		}

		/// <summary>
		/// The shape is (JNIEnv*, this, document) with no result. It resolves both handles to
		/// wrappers and forwards to CloseDocument.
		/// </summary>
		static void n_CloseDocument_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The JNI local references here belong to the Java caller's frame. DoNotTransfer wraps
			// them without taking ownership. If they were released here, Java would be left
			// holding invalid references after the call returns.
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseDocument (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This caches the JNI method ID used to call the Java closeDocument. It is IntPtr.Zero
		/// until first set.
		/// </summary>
		static IntPtr id_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;

		static Delegate cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetGetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			if (cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;
		}

		/// <summary>
		/// The delegate shape is (JNIEnv*, this, document) returning a handle. The metadata object
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_GetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference that Java owns once this returns. A
			// null result becomes IntPtr.Zero, which Java reads as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDocumentMeta (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;

		/// <summary>
		/// Only a method ID is held for getNumFd. No connector delegate is declared for it
		/// alongside the others.
		/// </summary>
		static IntPtr id_getNumFd_Landroid_os_ParcelFileDescriptor_;

		static Delegate cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetGetPageCount_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			if (cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPageCount_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;
		}

		/// <summary>
		/// The int result passes to Java unchanged. The same holds for the width and height thunks
		/// below.
		/// </summary>
		static int n_GetPageCount_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPageCount (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;

		static Delegate cb_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetGetPageHeight_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPageHeight_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		static int n_GetPageHeight_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPageHeight (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I;

		static Delegate cb_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetGetPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		static int n_GetPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPageHeightPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I;

		static Delegate cb_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetGetPageWidth_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPageWidth_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		static int n_GetPageWidth_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPageWidth (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I;

		static Delegate cb_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetGetPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		static int n_GetPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPageWidthPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I;

		static Delegate cb_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetGetTableOfContents_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			if (cb_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTableOfContents_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_;
		}

		static IntPtr n_GetTableOfContents_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the returned IList into a java.util.List handle. A
			// list not already backed by Java is copied first, so later changes to the C# list are
			// not seen by the caller.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.ToLocalJniHandle (__this.GetTableOfContents (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_;

		static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_;
#pragma warning disable 0169
		static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Handler ()
		{
			if (cb_newDocument_Landroid_os_ParcelFileDescriptor_ == null)
				cb_newDocument_Landroid_os_ParcelFileDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDocument_Landroid_os_ParcelFileDescriptor_);
			return cb_newDocument_Landroid_os_ParcelFileDescriptor_;
		}

		/// <summary>
		/// The ParcelFileDescriptor is borrowed, not owned. Its reference still belongs to the
		/// caller after this returns.
		/// </summary>
		static IntPtr n_NewDocument_Landroid_os_ParcelFileDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelFileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDocument (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_newDocument_Landroid_os_ParcelFileDescriptor_;

		static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_Handler ()
		{
			if (cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ == null)
				cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_);
			return cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the password overload, (ParcelFileDescriptor, String). The string is copied
		/// before the call, so Java may release its jstring afterward.
		/// </summary>
		static IntPtr n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelFileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string. A null jstring arrives as a null
			// string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDocument (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;

		static Delegate cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long>) n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		/// <summary>
		/// The delegate's last type argument, long, is the return type. It must match the J in the
		/// Java method's return descriptor, or the value is read wrongly.
		/// </summary>
		static long n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A long maps straight to a Java long, so it is returned without any handle or
			// conversion.
			long __ret = __this.OpenPage (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_openPage_Lcom_shockwave_pdfium_PdfDocument_I;

		static Delegate cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II;
#pragma warning disable 0169
		static Delegate GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IIHandler ()
		{
			if (cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II == null)
				cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_II);
			return cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II;
		}

		/// <summary>
		/// The two trailing ints are p1 and p2, in declaration order. Swapping them in the delegate
		/// type would silently exchange the arguments.
		/// </summary>
		static IntPtr n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java array. Java gets the copy, not a view of
			// the C# array.
			IntPtr __ret = JNIEnv.NewArray (__this.OpenPage (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_openPage_Lcom_shockwave_pdfium_PdfDocument_II;

		static Delegate cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
#pragma warning disable 0169
		static Delegate GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIHandler ()
		{
			if (cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII == null)
				cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII);
			return cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
		}

		/// <summary>
		/// The name suffix is the JNI descriptor of the parameters. Here
		/// "Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII" means (PdfDocument,
		/// Surface, int, int, int, int, int). These map to p0, p1 and p2 to p6, in that order.
		/// </summary>
		static void n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Surface p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPage (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;

		static Delegate cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZHandler ()
		{
			if (cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ == null)
				cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, bool>) n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ);
			return cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
		}

		/// <summary>
		/// The trailing Z in the descriptor is a JNI boolean. That is the one difference from the
		/// overload above, and it arrives as p7.
		/// </summary>
		static void n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Surface p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPage (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		static IntPtr id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;

		static Delegate cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
#pragma warning disable 0169
		static Delegate GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIHandler ()
		{
			if (cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII == null)
				cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII);
			return cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
		}

		/// <summary>
		/// This has the same argument layout as the Surface render, with a Bitmap in the second
		/// slot. The Bitmap is borrowed from the caller and not released here.
		/// </summary>
		static void n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPageBitmap (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;

		static Delegate cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZHandler ()
		{
			if (cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ == null)
				cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, bool>) n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ);
			return cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;
		}

		/// <summary>
		/// This is the Bitmap variant with the extra JNI boolean, delivered as p7.
		/// </summary>
		static void n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPageBitmap (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		static IntPtr id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;

	}
}
