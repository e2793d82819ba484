// Stand-in for Android's Context: the app's context that the bindings take; here a plain object an app makes itself.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
	}
}
