/*
 * Wraps a Java nested class that extends Android's Handler and has no callable members here,
 * providing only the cached class reference, the dispatch threshold values and the constructor
 * that wraps an existing Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	public partial class DefaultClusterRenderer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$ViewModifier", DoNotGenerateAcw = true)]
		public partial class ViewModifier : global::Android.OS.Handler
		{
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$ViewModifier", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewModifier); }
			}

			protected ViewModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
