/*
 * Binds the nested Java PdfDocument$Meta class, which holds a document's descriptive strings:
 * title, author, subject, keywords, creator, producer, creation date and modification date. All
 * eight properties follow one path. Each resolves its Java getter id on the Meta class once, calls
 * it virtually for this exact type or nonvirtually for a C# subclass, and converts the returned
 * Java string to a C# string. The matching n_ methods serve the reverse direction, letting Java
 * read these values from a C# subclass, and each returns a new Java string. The date values stay
 * strings; nothing here parses them.
 */
using System;
using Android.Runtime;

namespace Com.Shockwave.Pdfium
{
	public partial class PdfDocument {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.shockwave.pdfium']/class[@name='PdfDocument.Meta']"
		[global::Android.Runtime.Register ("com/shockwave/pdfium/PdfDocument$Meta", DoNotGenerateAcw=true)]
		public partial class Meta : global::Java.Lang.Object {

			/// <summary>
			/// The nested Java class PdfDocument$Meta, looked up on first use and kept.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/shockwave/pdfium/PdfDocument$Meta", ref java_class_handle);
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

			protected override global::System.Type ThresholdType {
				get { return typeof (Meta); }
			}

			/// <summary>
			/// Wraps the Meta that PdfiumCore.GetDocumentMeta returns.
			/// </summary>
			protected Meta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Null until the getTitle handler is first requested; after that it holds the delegate
			/// for reuse.
			/// </summary>
			static Delegate cb_getTitle;
#pragma warning disable 0169
			/// <summary>
			/// The runtime asks for this delegate to route Java's getTitle into C#; it is built on
			/// the first request only.
			/// </summary>
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
				return cb_getTitle;
			}

			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				// native__this belongs to the Java caller, so DoNotTransfer leaves its reference
				// alone while the C# peer is found.
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The C# title becomes a new Java string, returned as a local reference.
				return JNIEnv.NewString (__this.Title);
			}
#pragma warning restore 0169

			/// <summary>
			/// One id serves every Meta object, because it comes from the single Meta class.
			/// </summary>
			static IntPtr id_getTitle;
			public virtual string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					if (id_getTitle == IntPtr.Zero)
						id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
					// For Meta itself the cached id is used in a virtual call; a C# subclass goes
					// through the else branch, which looks up the id on ThresholdClass again on
					// each call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getAuthor;
#pragma warning disable 0169
			static Delegate GetGetAuthorHandler ()
			{
				// Same lazy pattern for the author: the delegate is created on the first request
				// and kept.
				if (cb_getAuthor == null)
					cb_getAuthor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthor);
				return cb_getAuthor;
			}

			static IntPtr n_GetAuthor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java receives the subclass's Author value as a new string.
				return JNIEnv.NewString (__this.Author);
			}
#pragma warning restore 0169

			static IntPtr id_getAuthor;
			public virtual string Author {
				[Register ("getAuthor", "()Ljava/lang/String;", "GetGetAuthorHandler")]
				get {
					if (id_getAuthor == IntPtr.Zero)
						id_getAuthor = JNIEnv.GetMethodID (class_ref, "getAuthor", "()Ljava/lang/String;");
					// GetString with TransferLocalRef reads the Java string into a C# string and
					// frees the local reference it arrived in.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAuthor), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSubject;
#pragma warning disable 0169
			static Delegate GetGetSubjectHandler ()
			{
				// Built the first time the runtime asks for the getSubject handler; later requests
				// get the same delegate.
				if (cb_getSubject == null)
					cb_getSubject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubject);
				return cb_getSubject;
			}

			static IntPtr n_GetSubject (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever the C# Subject getter returns is converted into a new Java string for
				// the caller.
				return JNIEnv.NewString (__this.Subject);
			}
#pragma warning restore 0169

			static IntPtr id_getSubject;
			public virtual string Subject {
				[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
				get {
					if (id_getSubject == IntPtr.Zero)
						id_getSubject = JNIEnv.GetMethodID (class_ref, "getSubject", "()Ljava/lang/String;");
					// Apart from the method id, nothing is cached, so each read of Subject goes to
					// Java.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSubject), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubject", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getKeywords;
#pragma warning disable 0169
			static Delegate GetGetKeywordsHandler ()
			{
				// The keywords delegate is made once, like the others, and then reused.
				if (cb_getKeywords == null)
					cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
				return cb_getKeywords;
			}

			static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Keywords travel as a single string in both directions; this binding does not
				// split them.
				return JNIEnv.NewString (__this.Keywords);
			}
#pragma warning restore 0169

			static IntPtr id_getKeywords;
			public virtual string Keywords {
				[Register ("getKeywords", "()Ljava/lang/String;", "GetGetKeywordsHandler")]
				get {
					// The lookup happens only while the static field is still zero, that is on the
					// first read of Keywords from any Meta object.
					if (id_getKeywords == IntPtr.Zero)
						id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/lang/String;");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeywords", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getCreator;
#pragma warning disable 0169
			static Delegate GetGetCreatorHandler ()
			{
				// Lazy delegate for getCreator, stored in cb_getCreator after the first call.
				if (cb_getCreator == null)
					cb_getCreator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreator);
				return cb_getCreator;
			}

			static IntPtr n_GetCreator (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The C# Creator value goes back to Java as a new local string reference.
				return JNIEnv.NewString (__this.Creator);
			}
#pragma warning restore 0169

			static IntPtr id_getCreator;
			public virtual string Creator {
				[Register ("getCreator", "()Ljava/lang/String;", "GetGetCreatorHandler")]
				get {
					if (id_getCreator == IntPtr.Zero)
						id_getCreator = JNIEnv.GetMethodID (class_ref, "getCreator", "()Ljava/lang/String;");
					// The virtual call returns a local string reference, which GetString takes
					// over and frees after converting it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCreator), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreator", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getProducer;
#pragma warning disable 0169
			static Delegate GetGetProducerHandler ()
			{
				// The producer delegate is created on demand and shared by all later requests.
				if (cb_getProducer == null)
					cb_getProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducer);
				return cb_getProducer;
			}

			static IntPtr n_GetProducer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Producer value from the C# subclass is returned to Java as a new string.
				return JNIEnv.NewString (__this.Producer);
			}
#pragma warning restore 0169

			static IntPtr id_getProducer;
			public virtual string Producer {
				[Register ("getProducer", "()Ljava/lang/String;", "GetGetProducerHandler")]
				get {
					if (id_getProducer == IntPtr.Zero)
						id_getProducer = JNIEnv.GetMethodID (class_ref, "getProducer", "()Ljava/lang/String;");
					// Same choice as the other getters: exact Meta calls virtually, a subclass
					// calls Meta's Java getter nonvirtually.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProducer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getCreationDate;
#pragma warning disable 0169
			static Delegate GetGetCreationDateHandler ()
			{
				// The creation-date delegate is made once, on the first request.
				if (cb_getCreationDate == null)
					cb_getCreationDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreationDate);
				return cb_getCreationDate;
			}

			static IntPtr n_GetCreationDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The date goes to Java as plain text; no date type is built or checked.
				return JNIEnv.NewString (__this.CreationDate);
			}
#pragma warning restore 0169

			static IntPtr id_getCreationDate;
			public virtual string CreationDate {
				[Register ("getCreationDate", "()Ljava/lang/String;", "GetGetCreationDateHandler")]
				get {
					if (id_getCreationDate == IntPtr.Zero)
						id_getCreationDate = JNIEnv.GetMethodID (class_ref, "getCreationDate", "()Ljava/lang/String;");
					// The date arrives as a string and is returned as it is, with no parsing or
					// reformatting.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCreationDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreationDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getModDate;
#pragma warning disable 0169
			static Delegate GetGetModDateHandler ()
			{
				// Last of the eight lazily built delegates, for getModDate.
				if (cb_getModDate == null)
					cb_getModDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModDate);
				return cb_getModDate;
			}

			static IntPtr n_GetModDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Shockwave.Pdfium.PdfDocument.Meta __this = global::Java.Lang.Object.GetObject<global::Com.Shockwave.Pdfium.PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// As with CreationDate, the C# value is converted into a new Java string and
				// returned unchanged.
				return JNIEnv.NewString (__this.ModDate);
			}
#pragma warning restore 0169

			static IntPtr id_getModDate;
			public virtual string ModDate {
				[Register ("getModDate", "()Ljava/lang/String;", "GetGetModDateHandler")]
				get {
					if (id_getModDate == IntPtr.Zero)
						id_getModDate = JNIEnv.GetMethodID (class_ref, "getModDate", "()Ljava/lang/String;");
					// The modification date is read as a string like the creation date; GetString
					// converts it and frees the local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getModDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
