// Stand-in for Android's Surface: the device surface that a renderer draws into.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object
	{
	}
}
