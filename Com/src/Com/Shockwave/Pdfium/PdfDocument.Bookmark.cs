/*
 * Binds the nested Java PdfDocument$Bookmark class, one entry of a PDF outline with a title, a
 * page index and nested entries. Each property resolves its Java getter id on the Bookmark class
 * once and then calls it, virtually or nonvirtually. Each n_ method runs the other way, when Java
 * asks a C# subclass for a value, and turns the C# result into a JNI value: a new string, a long,
 * a list handle or a bool. Children yields further Bookmark wrappers, so the outline can be walked
 * as a tree.
 */
using System;
using Android.Runtime;

namespace Com.Shockwave.Pdfium
{
	public partial class PdfDocument {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.shockwave.pdfium']/class[@name='PdfDocument.Bookmark']"
		[global::Android.Runtime.Register ("com/shockwave/pdfium/PdfDocument$Bookmark", DoNotGenerateAcw=true)]
		public partial class Bookmark : global::Java.Lang.Object {

			/// <summary>
			/// The nested Java class PdfDocument$Bookmark, looked up on first use and kept.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/shockwave/pdfium/PdfDocument$Bookmark", ref java_class_handle);
				}
			}

			/// <summary>
			/// As in PdfiumCore: for this exact type the getters call virtually; for a C# subclass they
			/// call this class's Java getter nonvirtually, so an override that calls base does not
			/// recurse.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each getter compares GetType() with this to tell the bound type from a C# subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Bookmark); }
			}

			/// <summary>
			/// Wraps a Bookmark that the Java side made, as PdfiumCore.GetTableOfContents and
			/// Children return them.
			/// </summary>
			protected Bookmark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the delegate once it is made; null until GetGetTitleHandler first runs.
			/// </summary>
			static Delegate cb_getTitle;
#pragma warning disable 0169
			/// <summary>
			/// Makes the delegate for Java's getTitle callback on the first request and returns the
			/// kept instance after that.
			/// </summary>
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
				return cb_getTitle;
			}

			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				// A new Java string is made from the C# title and returned to Java as a local
				// reference.
				global::Com.Shockwave.Pdfium.PdfDocument.Bookmark __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}
#pragma warning restore 0169

			/// <summary>
			/// Shared by every Bookmark object, since it is resolved on the one Bookmark class.
			/// </summary>
			static IntPtr id_getTitle;
			public virtual string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					if (id_getTitle == IntPtr.Zero)
						id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
					// GetString turns the returned Java string into a C# string, and
					// TransferLocalRef lets it free the local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getPageIdx;
#pragma warning disable 0169
			static Delegate GetGetPageIdxHandler ()
			{
				// Same lazy creation as for the title: one delegate, built on the first request.
				if (cb_getPageIdx == null)
					cb_getPageIdx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPageIdx);
				return cb_getPageIdx;
			}

			static long n_GetPageIdx (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Bookmark __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A long crosses JNI as a plain value, so nothing is converted or freed.
				return __this.PageIdx;
			}
#pragma warning restore 0169

			static IntPtr id_getPageIdx;
			public virtual long PageIdx {
				[Register ("getPageIdx", "()J", "GetGetPageIdxHandler")]
				get {
					if (id_getPageIdx == IntPtr.Zero)
						id_getPageIdx = JNIEnv.GetMethodID (class_ref, "getPageIdx", "()J");
					// CallLongMethod returns the Java long as it is, with no reference involved.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getPageIdx);
					else
						return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageIdx", "()J"));
				}
			}

			static Delegate cb_getChildren;
#pragma warning disable 0169
			static Delegate GetGetChildrenHandler ()
			{
				// The children delegate is likewise made once and then reused.
				if (cb_getChildren == null)
					cb_getChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChildren);
				return cb_getChildren;
			}

			static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Bookmark __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The C# list is converted to a Java list and handed back to the Java caller as a
				// local reference.
				return global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.ToLocalJniHandle (__this.Children);
			}
#pragma warning restore 0169

			static IntPtr id_getChildren;
			public virtual global::System.Collections.Generic.IList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> Children {
				[Register ("getChildren", "()Ljava/util/List;", "GetGetChildrenHandler")]
				get {
					// The id is resolved against the Bookmark class; the nonvirtual branch below
					// looks it up again on each call and does not use this cache.
					if (id_getChildren == IntPtr.Zero)
						id_getChildren = JNIEnv.GetMethodID (class_ref, "getChildren", "()Ljava/util/List;");
					// The nested items, as a live view of the Java list: each item is wrapped as a Bookmark when read.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getChildren), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildren", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_hasChildren;
#pragma warning disable 0169
			static Delegate GetHasChildrenHandler ()
			{
				// Built on the first request for the hasChildren handler, then kept in
				// cb_hasChildren.
				if (cb_hasChildren == null)
					cb_hasChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasChildren);
				return cb_hasChildren;
			}

			static bool n_HasChildren (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Bookmark __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The C# bool becomes Java's boolean result directly.
				return __this.HasChildren;
			}
#pragma warning restore 0169

			static IntPtr id_hasChildren;
			public virtual bool HasChildren {
				[Register ("hasChildren", "()Z", "GetHasChildrenHandler")]
				get {
					if (id_hasChildren == IntPtr.Zero)
						id_hasChildren = JNIEnv.GetMethodID (class_ref, "hasChildren", "()Z");
					// Each read asks Java again; nothing but the method id is cached on the C#
					// side.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasChildren);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasChildren", "()Z"));
				}
			}
		}
	}
}
