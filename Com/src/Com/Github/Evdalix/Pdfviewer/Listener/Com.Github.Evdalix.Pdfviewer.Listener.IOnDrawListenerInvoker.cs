using Android.Runtime;
using System;
namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// Wraps a Java object that implements OnDrawListener but has no managed peer, as
	// GetObject<IOnDrawListener> makes it from the invoker type named in the interface's Register attribute.
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/listener/OnDrawListener", DoNotGenerateAcw=true)]
	internal class IOnDrawListenerInvoker : global::Java.Lang.Object, IOnDrawListener {

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, so that the method id
		/// resolves on the implementation the object really has.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java interface itself, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/evdalix/pdfviewer/listener/OnDrawListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnDrawListenerInvoker); }
		}

		public static IOnDrawListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDrawListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the Java interface is rejected before a wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.evdalix.pdfviewer.listener.OnDrawListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDrawListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for the life of this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLayerDrawn_Landroid_graphics_Canvas_FFI;
#pragma warning disable 0169
		static Delegate GetOnLayerDrawn_Landroid_graphics_Canvas_FFIHandler ()
		{
			if (cb_onLayerDrawn_Landroid_graphics_Canvas_FFI == null)
				cb_onLayerDrawn_Landroid_graphics_Canvas_FFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, int>) n_OnLayerDrawn_Landroid_graphics_Canvas_FFI);
			return cb_onLayerDrawn_Landroid_graphics_Canvas_FFI;
		}

		/// <summary>
		/// Called when Java invokes onLayerDrawn on an object whose managed peer implements the
		/// interface. The Canvas is borrowed from the Java caller; the floats and the int pass as
		/// they are.
		/// </summary>
		static void n_OnLayerDrawn_Landroid_graphics_Canvas_FFI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, int p3)
		{
			IOnDrawListener __this = global::Java.Lang.Object.GetObject<IOnDrawListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLayerDrawn (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, as it is looked up on this instance's own class_ref.
		/// </summary>
		IntPtr id_onLayerDrawn_Landroid_graphics_Canvas_FFI;
		public unsafe void OnLayerDrawn (Android.Graphics.Canvas p0, float p1, float p2, int p3)
		{
			if (id_onLayerDrawn_Landroid_graphics_Canvas_FFI == IntPtr.Zero)
				id_onLayerDrawn_Landroid_graphics_Canvas_FFI = JNIEnv.GetMethodID (class_ref, "onLayerDrawn", "(Landroid/graphics/Canvas;FFI)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A void interface call: it dispatches on the Java object's class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLayerDrawn_Landroid_graphics_Canvas_FFI, __args);
		}

	}
}
