// Stand-in for Android's ParcelFileDescriptor (android.os.ParcelFileDescriptor): a real, open file descriptor of the process.
using System;
using System.IO;
using Android.Runtime;
using Microsoft.Win32.SafeHandles;

namespace Android.OS
{
	[Register ("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
	public class ParcelFileDescriptor : Java.Lang.Object
	{
		readonly SafeFileHandle handle;

		ParcelFileDescriptor (SafeFileHandle handle)
		{
			this.handle = handle;
		}

		/// <summary>Opens the file; ReadOnly is the one mode this stand-in carries.</summary>
		public static ParcelFileDescriptor Open (Java.IO.File file, ParcelFileMode mode)
		{
			return new ParcelFileDescriptor (System.IO.File.OpenHandle (file.Path, FileMode.Open, FileAccess.Read));
		}

		/// <summary>The descriptor's number, as the kernel gave it.</summary>
		public virtual int Fd => (int) handle.DangerousGetHandle ();

		public virtual void Close ()
		{
			handle.Dispose ();
		}
	}

	[Flags]
	public enum ParcelFileMode
	{
		ReadOnly = 0x10000000,
	}
}
