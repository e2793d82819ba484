// Stand-in for Android's MessageQueue (android.os.MessageQueue) and its IdleHandler interface.
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// Android's MessageQueue also has addIdleHandler and removeIdleHandler; this stub carries only
	/// the IdleHandler interface and its invoker.
	/// </summary>
	[Register ("android/os/MessageQueue", DoNotGenerateAcw = true)]
	public sealed class MessageQueue : Java.Lang.Object
	{
		[Register ("android/os/MessageQueue$IdleHandler", "", "Android.OS.MessageQueue/IIdleHandlerInvoker")]
		public interface IIdleHandler : IJavaObject, IDisposable
		{
			[Register ("queueIdle", "()Z", "GetQueueIdleHandler:Android.OS.MessageQueue/IIdleHandlerInvoker, Mono.Android")]
			bool QueueIdle ();
		}

		[Register ("android/os/MessageQueue$IdleHandler", DoNotGenerateAcw = true)]
		internal class IIdleHandlerInvoker : Java.Lang.Object, IIdleHandler
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/os/MessageQueue$IdleHandler");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IIdleHandlerInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.os.MessageQueue.IdleHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IIdleHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_queueIdle;
#pragma warning disable 0169
			static Delegate GetQueueIdleHandler ()
			{
				if (cb_queueIdle == null)
					cb_queueIdle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_QueueIdle);
				return cb_queueIdle;
			}

			static bool n_QueueIdle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IIdleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.QueueIdle ();
			}
#pragma warning restore 0169

			IntPtr id_queueIdle;
			public bool QueueIdle ()
			{
				if (id_queueIdle == IntPtr.Zero)
					id_queueIdle = JNIEnv.GetMethodID (class_ref, "queueIdle", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_queueIdle);
			}
		}
	}
}
