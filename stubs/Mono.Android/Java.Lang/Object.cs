// Stand-in for Mono.Android's Java.Lang.Object, Java.Lang.Enum and Java.Lang.Throwable with the
// Java exceptions that the VM stand-in throws.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn.Jvm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		IntPtr handle;

		/// <summary>A host object, or an instance of a user's class deriving from Java.Lang.Object: it is its own Java object.</summary>
		public Object ()
		{
			// Registers this C# object with the in-process VM as its own Java object, where
			// Mono.Android creates a Java instance through JNI.
			handle = JavaVM.RegisterSelf (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		/// <summary>
		/// Null in this stub, unlike Mono.Android, whose Java.Lang.Object returns the peer members
		/// of java/lang/Object.
		/// </summary>
		public virtual JniPeerMembers JniPeerMembers => null;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Takes the reference as transfer says, keeps a global one, and becomes the Java object's peer if it has none.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0) {
				handle = value;
			} else {
				handle = JNIEnv.NewGlobalRef (value);
				if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
					JNIEnv.DeleteLocalRef (value);
			}
			JavaVM.SetPeer (handle, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			// The jnienv argument is ignored here; Mono.Android checks it before looking the
			// object up.
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Ends the peer's global reference, as Mono.Android does; the Java object lives on while Java holds it.</summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.ForgetPeer (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The constant's name, from the Java side.</summary>
		public string Name () => (JavaVM.Resolve (Handle) as JavaEnum)?.Name;

		/// <summary>
		/// Gives -1 when the handle does not resolve to a JavaEnum; Java's ordinal() never returns
		/// a negative value.
		/// </summary>
		public int Ordinal () => (JavaVM.Resolve (Handle) as JavaEnum)?.Ordinal ?? -1;

		public override string ToString () => Name ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		readonly IntPtr handle;

		public Throwable () : this (null, (System.Exception) null) { }
		public Throwable (string message) : this (message, (System.Exception) null) { }
		public Throwable (string message, Throwable cause) : this (message, (System.Exception) cause) { }

		protected Throwable (string message, System.Exception innerException) : base (message, innerException)
		{
			handle = JavaVM.RegisterSelf (this);
		}

		public Throwable (IntPtr javaReference, JniHandleOwnership transfer) : base ((JavaVM.Resolve (javaReference) as System.Exception)?.Message)
		{
			handle = JNIEnv.NewGlobalRef (javaReference);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (javaReference);
			JavaVM.SetPeer (handle, this);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public Throwable Cause => InnerException as Throwable;
		/// <summary>
		/// Does nothing in this stub, so the global reference stays; Mono.Android's Dispose
		/// releases it.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error () { }
		public Error (string message) : base (message) { }
		protected Error (string message, System.Exception innerException) : base (message, innerException) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException () { }
		public NullPointerException (string message) : base (message) { }
	}

	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException (string message) : base (message) { }
	}

	[Register ("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException (string message) : base (message) { }
	}

	[Register ("java/lang/InstantiationException", DoNotGenerateAcw = true)]
	public class InstantiationException : Exception
	{
		public InstantiationException (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message) { }
	}

	[Register ("java/lang/AbstractMethodError", DoNotGenerateAcw = true)]
	public class AbstractMethodError : Error
	{
		public AbstractMethodError (string message) : base (message) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}
}
