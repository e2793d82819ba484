// Stand-in for Android's Resources (android.content.res.Resources): the app's resources, here only their display metrics.
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		/// <summary>The live metrics, as on Android: what an app writes into them is what the app then reads.</summary>
		public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
	}
}
