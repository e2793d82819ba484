// Stand-in for Android's Context: the app's context that the bindings take; here a plain object an app makes itself.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		/// <summary>This context's resources. Their DisplayMetrics.DensityDpi starts at Android's default,
		/// 160 dpi (DisplayMetricsDensity.Default), and an app that wants another density sets it there,
		/// as it can write the live metrics on Android.</summary>
		public virtual Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources ();
	}
}
