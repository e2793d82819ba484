/*
 * Exposes the Java class com.shockwave.pdfium.PdfiumCore to C#. It covers creating a PdfDocument
 * from a ParcelFileDescriptor, reading page counts, page sizes, metadata and a bookmark list, and
 * drawing pages onto a Surface or Bitmap. Each instance method works the same way: it caches a JNI
 * method ID on first use, packs its arguments into a stack-allocated JValue array, then calls Java
 * virtually or nonvirtually depending on the runtime type. For each instance method, a static n_
 * callback, reached through a Get...Handler named in the Register attribute, lets calls from Java
 * land in a C# override. All shared state is static (the class handle, method IDs and callback
 * delegates), filled lazily and never cleared here. Only the two NewDocument overloads return a
 * PdfDocument, the type that every other instance method takes as its first argument.
 */
using System;
using Android.Runtime;

namespace Com.Shockwave.Pdfium
{
	// Metadata.xml XPath reference: path="/api/package[@name='com.shockwave.pdfium']/class[@name='PdfiumCore']"
	[global::Android.Runtime.Register ("com/shockwave/pdfium/PdfiumCore", DoNotGenerateAcw=true)]
	public partial class PdfiumCore : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java class, zero until class_ref is first read. JNIEnv.FindClass
		/// fills it through the ref argument and hands the same value back on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, the static GetNumFd call and ThresholdClass go through this
		/// property, so the class lookup happens once no matter which member is used first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/shockwave/pdfium/PdfiumCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members below compare the runtime type with ThresholdType. For this exact type, they
		/// call virtually, and Java dispatches on the object's class. For a C# subclass, they call
		/// this class's own Java method nonvirtually through ThresholdClass, so an override that calls
		/// base does not come back into itself. Both properties must name PdfiumCore itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PdfiumCore); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// from a Java call. No Java constructor runs here, and transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected PdfiumCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the PdfiumCore(Context) constructor, zero until the exact-type path below
		/// first needs it, then reused for every later instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PdfiumCore (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and this constructor is
			// building its managed peer. Creating a second Java object at that point would leave
			// the peer bound to a different object than the one Java holds.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The slot holds the Context's JNI handle, or a null reference when p0 is null.
			__args [0] = new JValue (p0);
			// A C# subclass gets a Java peer of its own class, whose Java superclass is PdfiumCore.
			if (GetType () != typeof (PdfiumCore)) {
				// Creation is split in two. StartCreateInstance produces a Java object of the
				// subclass's registered Java class, SetHandle binds it to this peer and releases
				// the local reference, and FinishCreateInstance completes construction with the
				// same arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Finds the constructor on the subclass's Java class by its signature, so it
				// cannot use the cached ID below, which belongs to PdfiumCore's own class.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Reached only when the runtime type is exactly PdfiumCore, so the constructor ID can
			// be cached against class_ref and shared by all instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step creation as the subclass path, but against class_ref and the cached
			// ID, so the Java object created is exactly a PdfiumCore.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached delegate for calls of closeDocument that arrive from Java; it is null until the
		/// handler is first asked for, then reused.
		/// </summary>
		static Delegate cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CloseDocument, so the runtime finds it by that name
		/// when a C# subclass that overrides CloseDocument is hooked up to Java. Nothing in this
		/// class calls it directly.
		/// </summary>
		static Delegate GetCloseDocument_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_CloseDocument for calls coming in across
			// JNI. The Action shape matches the environment, this and document arguments with no
			// return value.
			if (cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseDocument_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;
		}

		/// <summary>
		/// Entry point Java invokes on a C# subclass's peer: jnienv and native__this identify the
		/// call and the target object, and native_p0 is the document's reference.
		/// </summary>
		static void n_CloseDocument_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because references passed into a native method belong to that
			// JNI call and are released when it returns. GetObject resolves native__this to the
			// managed peer bound to it.
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual C# method is what makes the subclass override run. A null
			// document from Java arrives here as a null p0.
			__this.CloseDocument (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for closeDocument on PdfiumCore, zero until the first CloseDocument call fills
		/// it.
		/// </summary>
		static IntPtr id_closeDocument_Lcom_shockwave_pdfium_PdfDocument_;

		[Register ("closeDocument", "(Lcom/shockwave/pdfium/PdfDocument;)V", "GetCloseDocument_Lcom_shockwave_pdfium_PdfDocument_Handler")]
		public virtual unsafe void CloseDocument (global::Com.Shockwave.Pdfium.PdfDocument p0)
		{
			// The ID is looked up against class_ref, not the object's own class; a virtual call
			// with it still dispatches to a Java override if one exists.
			if (id_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ == IntPtr.Zero)
				id_closeDocument_Lcom_shockwave_pdfium_PdfDocument_ = JNIEnv.GetMethodID (class_ref, "closeDocument", "(Lcom/shockwave/pdfium/PdfDocument;)V");
			// One slot per Java parameter: the descriptor (Lcom/shockwave/pdfium/PdfDocument;)V
			// has a single object parameter and a void result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Example: new PdfiumCore(ctx).CloseDocument(doc) has runtime type PdfiumCore, which
			// equals ThresholdType, so CallVoidMethod runs. For a class MyCore : PdfiumCore whose
			// override calls base.CloseDocument(doc), the type is MyCore, so the else branch runs
			// PdfiumCore's closeDocument nonvirtually. That branch looks its ID up on every call
			// instead of using the cached field.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeDocument_Lcom_shockwave_pdfium_PdfDocument_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDocument", "(Lcom/shockwave/pdfium/PdfDocument;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for getDocumentMeta callbacks. Its Func ends in IntPtr because the Meta
		/// object goes back to Java as a JNI reference.
		/// </summary>
		static Delegate cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetGetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			if (cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;
		}

		/// <summary>
		/// Turns the override's PdfDocument.Meta into a reference Java can use as the return value
		/// of getDocumentMeta.
		/// </summary>
		static IntPtr n_GetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Meta's Java object, which the
			// JNI frame releases after Java has taken the result. A null Meta goes back as a null
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDocumentMeta (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_;

		/// <summary>
		/// PdfDocument$Meta in the descriptor names the Java nested class Meta, which C# sees as
		/// PdfDocument.Meta.
		/// </summary>
		[Register ("getDocumentMeta", "(Lcom/shockwave/pdfium/PdfDocument;)Lcom/shockwave/pdfium/PdfDocument$Meta;", "GetGetDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_Handler")]
		public virtual unsafe global::Com.Shockwave.Pdfium.PdfDocument.Meta GetDocumentMeta (global::Com.Shockwave.Pdfium.PdfDocument p0)
		{
			if (id_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ == IntPtr.Zero)
				id_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_ = JNIEnv.GetMethodID (class_ref, "getDocumentMeta", "(Lcom/shockwave/pdfium/PdfDocument;)Lcom/shockwave/pdfium/PdfDocument$Meta;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject with TransferLocalRef takes over the returned local reference, reusing an
			// existing peer for that Java object or making a new one. A null return from Java
			// becomes null.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDocumentMeta_Lcom_shockwave_pdfium_PdfDocument_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentMeta", "(Lcom/shockwave/pdfium/PdfDocument;)Lcom/shockwave/pdfium/PdfDocument$Meta;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for getNumFd. An ID from GetStaticMethodID only works with the
		/// CallStatic family, which is why the call below uses CallStaticIntMethod.
		/// </summary>
		static IntPtr id_getNumFd_Landroid_os_ParcelFileDescriptor_;

		/// <summary>
		/// getNumFd is static in Java, so it is looked up with GetStaticMethodID and called on the
		/// class. There is no override to reach.
		/// </summary>
		[Register ("getNumFd", "(Landroid/os/ParcelFileDescriptor;)I", "")]
		public static unsafe int GetNumFd (global::Android.OS.ParcelFileDescriptor p0)
		{
			if (id_getNumFd_Landroid_os_ParcelFileDescriptor_ == IntPtr.Zero)
				id_getNumFd_Landroid_os_ParcelFileDescriptor_ = JNIEnv.GetStaticMethodID (class_ref, "getNumFd", "(Landroid/os/ParcelFileDescriptor;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The int comes straight back from Java with no wrapping. p0 goes as its handle, or as
			// a null reference when p0 is null.
			return JNIEnv.CallStaticIntMethod (class_ref, id_getNumFd_Landroid_os_ParcelFileDescriptor_, __args);
		}

		/// <summary>
		/// Cached delegate for getPageCount callbacks; the Func returns int, matching the Java int
		/// result.
		/// </summary>
		static Delegate cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;
#pragma warning disable 0169
		static Delegate GetGetPageCount_Lcom_shockwave_pdfium_PdfDocument_Handler ()
		{
			if (cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ == null)
				cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPageCount_Lcom_shockwave_pdfium_PdfDocument_);
			return cb_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;
		}

		static int n_GetPageCount_Lcom_shockwave_pdfium_PdfDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A primitive result needs no reference handling, so the override's int is handed back
			// to Java as is.
			int __ret = __this.GetPageCount (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageCount_Lcom_shockwave_pdfium_PdfDocument_;

		/// <summary>
		/// Descriptor (Lcom/shockwave/pdfium/PdfDocument;)I: one document argument and an int
		/// result, hence one slot in __args.
		/// </summary>
		[Register ("getPageCount", "(Lcom/shockwave/pdfium/PdfDocument;)I", "GetGetPageCount_Lcom_shockwave_pdfium_PdfDocument_Handler")]
		public virtual unsafe int GetPageCount (global::Com.Shockwave.Pdfium.PdfDocument p0)
		{
			if (id_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ == IntPtr.Zero)
				id_getPageCount_Lcom_shockwave_pdfium_PdfDocument_ = JNIEnv.GetMethodID (class_ref, "getPageCount", "(Lcom/shockwave/pdfium/PdfDocument;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches return the Java int directly; only the choice of virtual or nonvirtual
			// call differs.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageCount_Lcom_shockwave_pdfium_PdfDocument_, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageCount", "(Lcom/shockwave/pdfium/PdfDocument;)I"), __args);
		}

		/// <summary>
		/// Cached delegate for getPageHeight callbacks; the extra int in the Func carries p1 from
		/// Java unchanged.
		/// </summary>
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
			// Only the document reference is turned into its managed peer; p1 is already a plain
			// int.
			int __ret = __this.GetPageHeight (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I;

		/// <summary>
		/// Descriptor (Lcom/shockwave/pdfium/PdfDocument;I)I: a document, an int and an int result,
		/// so __args below needs two slots.
		/// </summary>
		[Register ("getPageHeight", "(Lcom/shockwave/pdfium/PdfDocument;I)I", "GetGetPageHeight_Lcom_shockwave_pdfium_PdfDocument_IHandler")]
		public virtual unsafe int GetPageHeight (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1)
		{
			if (id_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I == IntPtr.Zero)
				id_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I = JNIEnv.GetMethodID (class_ref, "getPageHeight", "(Lcom/shockwave/pdfium/PdfDocument;I)I");
			// Slot order must follow the descriptor: index 0 for the document, index 1 for p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other instance methods; the Java int is returned unchanged
			// on both paths.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageHeight_Lcom_shockwave_pdfium_PdfDocument_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageHeight", "(Lcom/shockwave/pdfium/PdfDocument;I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for getPageHeightPoint callbacks. It is kept apart from getPageHeight's
		/// because each Java method gets its own native entry.
		/// </summary>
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
			// The override's int goes back to Java untouched.
			int __ret = __this.GetPageHeightPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I;

		/// <summary>
		/// Same parameter and result shape as GetPageHeight. Only the Java method name differs, so
		/// the name given to GetMethodID is what selects this method.
		/// </summary>
		[Register ("getPageHeightPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I", "GetGetPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_IHandler")]
		public virtual unsafe int GetPageHeightPoint (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1)
		{
			if (id_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I == IntPtr.Zero)
				id_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I = JNIEnv.GetMethodID (class_ref, "getPageHeightPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I");
			// Two slots again: the document at index 0 and p1 at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The name and descriptor in the nonvirtual lookup must match those in the cached
			// lookup above, or the two paths would reach different Java methods.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageHeightPoint_Lcom_shockwave_pdfium_PdfDocument_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageHeightPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for getPageWidth callbacks, filled on the first handler request.
		/// </summary>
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
			// The override's result returns to Java as a plain int.
			int __ret = __this.GetPageWidth (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I;

		/// <summary>
		/// Mirrors GetPageHeight with the same (PdfDocument, int) to int descriptor, and p1
		/// likewise travels in slot 1.
		/// </summary>
		[Register ("getPageWidth", "(Lcom/shockwave/pdfium/PdfDocument;I)I", "GetGetPageWidth_Lcom_shockwave_pdfium_PdfDocument_IHandler")]
		public virtual unsafe int GetPageWidth (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1)
		{
			if (id_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I == IntPtr.Zero)
				id_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I = JNIEnv.GetMethodID (class_ref, "getPageWidth", "(Lcom/shockwave/pdfium/PdfDocument;I)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For the exact type the cached ID is used; for a subclass, getPageWidth is looked up
			// on ThresholdClass and called nonvirtually.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageWidth_Lcom_shockwave_pdfium_PdfDocument_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageWidth", "(Lcom/shockwave/pdfium/PdfDocument;I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for getPageWidthPoint callbacks, separate from getPageWidth's.
		/// </summary>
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
			// The int result is passed back to Java without conversion.
			int __ret = __this.GetPageWidthPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I;

		/// <summary>
		/// Same (PdfDocument, int) to int shape as the other three size methods; the Java name
		/// alone tells them apart.
		/// </summary>
		[Register ("getPageWidthPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I", "GetGetPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_IHandler")]
		public virtual unsafe int GetPageWidthPoint (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1)
		{
			if (id_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I == IntPtr.Zero)
				id_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I = JNIEnv.GetMethodID (class_ref, "getPageWidthPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I");
			// Two slots, document first and p1 second, matching the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both branches return the Java int; the subclass path repeats the name lookup on
			// ThresholdClass on each call.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageWidthPoint_Lcom_shockwave_pdfium_PdfDocument_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageWidthPoint", "(Lcom/shockwave/pdfium/PdfDocument;I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for getTableOfContents callbacks. The list goes back to Java as a
		/// reference, hence the IntPtr result.
		/// </summary>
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
			// JavaList<PdfDocument.Bookmark>.ToLocalJniHandle turns the override's IList into a
			// local reference to a Java list for the caller.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.ToLocalJniHandle (__this.GetTableOfContents (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_;

		/// <summary>
		/// The Java method returns a raw java.util.List; the C# signature types its items as
		/// PdfDocument.Bookmark.
		/// </summary>
		[Register ("getTableOfContents", "(Lcom/shockwave/pdfium/PdfDocument;)Ljava/util/List;", "GetGetTableOfContents_Lcom_shockwave_pdfium_PdfDocument_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> GetTableOfContents (global::Com.Shockwave.Pdfium.PdfDocument p0)
		{
			if (id_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_ == IntPtr.Zero)
				id_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_ = JNIEnv.GetMethodID (class_ref, "getTableOfContents", "(Lcom/shockwave/pdfium/PdfDocument;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The java.util.List comes back wrapped as JavaList, whose items are the Bookmarks' managed peers.
			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTableOfContents_Lcom_shockwave_pdfium_PdfDocument_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTableOfContents", "(Lcom/shockwave/pdfium/PdfDocument;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the one-argument newDocument overload. The two overloads have
		/// separate fields, handlers and IDs, told apart by their descriptors.
		/// </summary>
		static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_;
#pragma warning disable 0169
		static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Handler ()
		{
			if (cb_newDocument_Landroid_os_ParcelFileDescriptor_ == null)
				cb_newDocument_Landroid_os_ParcelFileDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDocument_Landroid_os_ParcelFileDescriptor_);
			return cb_newDocument_Landroid_os_ParcelFileDescriptor_;
		}

		static IntPtr n_NewDocument_Landroid_os_ParcelFileDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ParcelFileDescriptor reference becomes its managed peer; a null one arrives as
			// null.
			global::Android.OS.ParcelFileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The new PdfDocument goes back to Java as a fresh local reference, released with the
			// JNI frame after Java has taken it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDocument (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_newDocument_Landroid_os_ParcelFileDescriptor_;

		/// <summary>
		/// Descriptor (Landroid/os/ParcelFileDescriptor;)Lcom/shockwave/pdfium/PdfDocument;: takes
		/// a ParcelFileDescriptor and returns the PdfDocument that the other instance methods take.
		/// </summary>
		[Register ("newDocument", "(Landroid/os/ParcelFileDescriptor;)Lcom/shockwave/pdfium/PdfDocument;", "GetNewDocument_Landroid_os_ParcelFileDescriptor_Handler")]
		public virtual unsafe global::Com.Shockwave.Pdfium.PdfDocument NewDocument (global::Android.OS.ParcelFileDescriptor p0)
		{
			if (id_newDocument_Landroid_os_ParcelFileDescriptor_ == IntPtr.Zero)
				id_newDocument_Landroid_os_ParcelFileDescriptor_ = JNIEnv.GetMethodID (class_ref, "newDocument", "(Landroid/os/ParcelFileDescriptor;)Lcom/shockwave/pdfium/PdfDocument;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject adopts the returned local reference, so no local reference is left behind;
			// a null result from Java gives null.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_newDocument_Landroid_os_ParcelFileDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDocument", "(Landroid/os/ParcelFileDescriptor;)Lcom/shockwave/pdfium/PdfDocument;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the newDocument overload that adds a string argument.
		/// </summary>
		static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_Handler ()
		{
			if (cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ == null)
				cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_);
			return cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
		}

		static IntPtr n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelFileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string; DoNotTransfer leaves
			// the reference to the JNI frame.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDocument (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;

		/// <summary>
		/// The descriptor adds Ljava/lang/String; after the ParcelFileDescriptor, so two argument
		/// slots are needed.
		/// </summary>
		[Register ("newDocument", "(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/shockwave/pdfium/PdfDocument;", "GetNewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Shockwave.Pdfium.PdfDocument NewDocument (global::Android.OS.ParcelFileDescriptor p0, string p1)
		{
			if (id_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
				id_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newDocument", "(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/shockwave/pdfium/PdfDocument;");
			// The password goes as a new Java string, released once the call is done.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try starts only after NewString, so the finally frees a reference that really
			// was created, whether the Java call returns or throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Slot 1 holds the Java string's handle, not the C# string itself.
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDocument", "(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/shockwave/pdfium/PdfDocument;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the openPage(PdfDocument, int) overload, whose Java result is a long
		/// (J in the descriptor).
		/// </summary>
		static Delegate cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I;
#pragma warning disable 0169
		static Delegate GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IHandler ()
		{
			if (cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I == null)
				cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long>) n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_I);
			return cb_openPage_Lcom_shockwave_pdfium_PdfDocument_I;
		}

		static long n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The long goes back to Java as is.
			long __ret = __this.OpenPage (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_openPage_Lcom_shockwave_pdfium_PdfDocument_I;

		/// <summary>
		/// There are two OpenPage overloads. This one takes one int and returns one long; the one
		/// below takes two ints and returns a long[].
		/// </summary>
		[Register ("openPage", "(Lcom/shockwave/pdfium/PdfDocument;I)J", "GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IHandler")]
		public virtual unsafe long OpenPage (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1)
		{
			if (id_openPage_Lcom_shockwave_pdfium_PdfDocument_I == IntPtr.Zero)
				id_openPage_Lcom_shockwave_pdfium_PdfDocument_I = JNIEnv.GetMethodID (class_ref, "openPage", "(Lcom/shockwave/pdfium/PdfDocument;I)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallLongMethod and CallNonvirtualLongMethod match the J return type; the call kind
			// has to agree with the method's declared result.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_openPage_Lcom_shockwave_pdfium_PdfDocument_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPage", "(Lcom/shockwave/pdfium/PdfDocument;I)J"), __args);
		}

		/// <summary>
		/// Cached delegate for the two-int openPage overload. The Func ends in IntPtr because the
		/// long[] crosses to Java as an array reference.
		/// </summary>
		static Delegate cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II;
#pragma warning disable 0169
		static Delegate GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IIHandler ()
		{
			if (cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II == null)
				cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_II);
			return cb_openPage_Lcom_shockwave_pdfium_PdfDocument_II;
		}

		static IntPtr n_OpenPage_Lcom_shockwave_pdfium_PdfDocument_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java long[] holding the override's values and returns a
			// local reference for Java to take.
			IntPtr __ret = JNIEnv.NewArray (__this.OpenPage (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_openPage_Lcom_shockwave_pdfium_PdfDocument_II;

		/// <summary>
		/// Descriptor (Lcom/shockwave/pdfium/PdfDocument;II)[J: a document, two ints and a long[]
		/// result.
		/// </summary>
		[Register ("openPage", "(Lcom/shockwave/pdfium/PdfDocument;II)[J", "GetOpenPage_Lcom_shockwave_pdfium_PdfDocument_IIHandler")]
		public virtual unsafe long[] OpenPage (global::Com.Shockwave.Pdfium.PdfDocument p0, int p1, int p2)
		{
			if (id_openPage_Lcom_shockwave_pdfium_PdfDocument_II == IntPtr.Zero)
				id_openPage_Lcom_shockwave_pdfium_PdfDocument_II = JNIEnv.GetMethodID (class_ref, "openPage", "(Lcom/shockwave/pdfium/PdfDocument;II)[J");
			// Three slots in descriptor order: the document, then p1, then p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// GetArray copies the Java long[] into a new managed array and, with TransferLocalRef, frees the
			// local reference.
			if (((object) this).GetType () == ThresholdType)
				return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_openPage_Lcom_shockwave_pdfium_PdfDocument_II, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			else
				return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPage", "(Lcom/shockwave/pdfium/PdfDocument;II)[J"), __args), JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Cached delegate for renderPage with a Surface and five ints; it is an Action because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
#pragma warning disable 0169
		static Delegate GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIHandler ()
		{
			if (cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII == null)
				cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII);
			return cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
		}

		/// <summary>
		/// After env and this, Java passes seven arguments: two references and five ints.
		/// </summary>
		static void n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both the document and the Surface become managed peers; the five ints pass straight
			// through to the override.
			global::Android.Views.Surface p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPage (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII;

		/// <summary>
		/// Descriptor (Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V counts 2
		/// object parameters plus 5 ints, which gives the 7 slots allocated below.
		/// </summary>
		[Register ("renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V", "GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIHandler")]
		public virtual unsafe void RenderPage (global::Com.Shockwave.Pdfium.PdfDocument p0, global::Android.Views.Surface p1, int p2, int p3, int p4, int p5, int p6)
		{
			if (id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII == IntPtr.Zero)
				id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII = JNIEnv.GetMethodID (class_ref, "renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V");
			// Indices 0 to 6 follow the descriptor order; swapping any two assignments would hand
			// the values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// The result is void, so each branch only makes the call; the choice between them
			// follows the runtime type as elsewhere.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderPage overload with a trailing boolean (Z in the
		/// descriptor), so its Action has one more bool than the one above.
		/// </summary>
		static Delegate cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZHandler ()
		{
			if (cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ == null)
				cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, bool>) n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ);
			return cb_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
		}

		static void n_RenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Surface p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// p7 arrives as a C# bool and is passed on to the override with the other seven
			// arguments.
			__this.RenderPage (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		static IntPtr id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;

		/// <summary>
		/// Same as the seven-argument RenderPage plus a final bool. Java picks the overload by
		/// descriptor, so the Z has to stay last.
		/// </summary>
		[Register ("renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V", "GetRenderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZHandler")]
		public virtual unsafe void RenderPage (global::Com.Shockwave.Pdfium.PdfDocument p0, global::Android.Views.Surface p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			if (id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ == IntPtr.Zero)
				id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ = JNIEnv.GetMethodID (class_ref, "renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V");
			// Eight slots: the seven of the shorter overload plus p7 at index 7.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// JValue(bool) stores p7 as a JNI boolean for the Z parameter.
			__args [7] = new JValue (p7);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderPage_Lcom_shockwave_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPage", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V"), __args);
		}

		/// <summary>
		/// Cached delegate for renderPageBitmap with five ints. It has the same shape as renderPage
		/// but targets a Bitmap instead of a Surface.
		/// </summary>
		static Delegate cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
#pragma warning disable 0169
		static Delegate GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIHandler ()
		{
			if (cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII == null)
				cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII);
			return cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
		}

		static void n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bitmap reference becomes its managed peer, just as the Surface does for
			// renderPage.
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPageBitmap (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;

		/// <summary>
		/// Descriptor (Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V: seven
		/// parameters and a void result.
		/// </summary>
		[Register ("renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V", "GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIHandler")]
		public virtual unsafe void RenderPageBitmap (global::Com.Shockwave.Pdfium.PdfDocument p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5, int p6)
		{
			if (id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII == IntPtr.Zero)
				id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII = JNIEnv.GetMethodID (class_ref, "renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V");
			// Seven slots: document, Bitmap, then p2 through p6 in order.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderPageBitmap overload ending in a boolean.
		/// </summary>
		static Delegate cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZHandler ()
		{
			if (cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ == null)
				cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, bool>) n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ);
			return cb_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;
		}

		static void n_RenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			global::Com.Shockwave.Pdfium.PdfiumCore __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfiumCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Shockwave.Pdfium.PdfDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The eight arguments reach the override unchanged apart from the two references
			// becoming managed peers.
			__this.RenderPageBitmap (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		static IntPtr id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;

		/// <summary>
		/// Differs from the seven-argument RenderPageBitmap only by the trailing bool, which
		/// selects the IIIIIZ overload in Java.
		/// </summary>
		[Register ("renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V", "GetRenderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZHandler")]
		public virtual unsafe void RenderPageBitmap (global::Com.Shockwave.Pdfium.PdfDocument p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5, int p6, bool p7)
		{
			if (id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ == IntPtr.Zero)
				id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ = JNIEnv.GetMethodID (class_ref, "renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V");
			// Eight slots, with p7 last to match the Z at the end of the descriptor.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// As with the other void methods, a subclass reaches PdfiumCore's renderPageBitmap
			// nonvirtually through an ID looked up on each call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderPageBitmap_Lcom_shockwave_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPageBitmap", "(Lcom/shockwave/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V"), __args);
		}

	}
}
