// Stand-in for Java's java.io.File: a path name.
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			Path = pathname;
		}

		public virtual string Path { get; }
	}
}
