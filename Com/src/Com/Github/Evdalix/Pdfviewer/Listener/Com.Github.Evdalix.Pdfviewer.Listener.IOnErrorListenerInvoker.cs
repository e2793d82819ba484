using Android.Runtime;
using System;
namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// Wraps a Java object that implements OnErrorListener but has no managed peer, as
	// GetObject<IOnErrorListener> makes it from the invoker type named in the interface's Register attribute.
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/listener/OnErrorListener", DoNotGenerateAcw=true)]
	internal class IOnErrorListenerInvoker : global::Java.Lang.Object, IOnErrorListener {

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, so that the method id
		/// resolves on the implementation the object really has.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java interface itself, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/evdalix/pdfviewer/listener/OnErrorListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnErrorListenerInvoker); }
		}

		public static IOnErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnErrorListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the Java interface is rejected before a wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.evdalix.pdfviewer.listener.OnErrorListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for the life of this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onError_Ljava_lang_Throwable_ == null)
				cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
			return cb_onError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called when Java invokes onError on an object whose managed peer implements the
		/// interface. The Throwable comes as its managed peer, or as a new wrapper of its nearest
		/// bound class.
		/// </summary>
		static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnErrorListener __this = global::Java.Lang.Object.GetObject<IOnErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, as it is looked up on this instance's own class_ref.
		/// </summary>
		IntPtr id_onError_Ljava_lang_Throwable_;
		public unsafe void OnError (Java.Lang.Throwable p0)
		{
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void interface call: it dispatches on the Java object's class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Throwable_, __args);
		}

	}
}
