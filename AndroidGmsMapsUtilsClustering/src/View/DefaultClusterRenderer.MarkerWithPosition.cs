/*
 * Wraps a Java nested class of the cluster renderer with no callable members here, providing only
 * the cached class reference, the threshold values used for JNI dispatch, and the constructor that
 * wraps an existing Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerWithPosition", DoNotGenerateAcw = true)]
		public partial class MarkerWithPosition : global::Java.Lang.Object
		{
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerWithPosition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerWithPosition); }
			}

			protected MarkerWithPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
