// Stand-in for Android's DisplayMetrics (android.util.DisplayMetrics): the display's density.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>Android's field densityDpi: the screen density in dots per inch.</summary>
		[Register ("densityDpi")]
		public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Default;
	}

	public enum DisplayMetricsDensity
	{
		Default = 160,
		D360 = 360,
	}
}
