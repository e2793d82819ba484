/*
 * A managed wrapper for a Java projection point, built on the geometry Point wrapper, that holds a
 * handle to a Java object created from two doubles. The Java class reference is looked up once and
 * cached through class_ref. The constructor creates the Java instance only when the base
 * constructor left Handle empty. It builds the object through the runtime type for subclasses and
 * through a cached constructor ID for the exact type.
 */
using System;
using Android.Runtime;
using Android.Gms.Maps.Utils.Geometry;

namespace Android.Gms.Maps.Utils.Projection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='Point']"
	[global::Android.Runtime.Register ("com/google/maps/android/projection/Point", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class Point : global::Android.Gms.Maps.Utils.Geometry.Point
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref. The field is declared new so
		/// this class resolves its own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/projection/Point", ref java_class_handle);
			}
		}		

		protected override IntPtr ThresholdClass {
			get { return Point.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='Point']/constructor[@name='Point' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe Point (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so creating another would
			// orphan one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(DD)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclasses are created by managed type, so the Java instance matches the subclass
			// rather than plain Point.
			if (GetType () != typeof (Point)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);				
				return;
			}

			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, __args);
		}
	}
}
