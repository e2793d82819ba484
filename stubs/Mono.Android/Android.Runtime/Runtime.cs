// Stand-in for Mono.Android's Android.Runtime types (RegisterAttribute, JniHandleOwnership, JValue,
// IJavaObject, JNINativeWrapper, TypeManager, XAPeerMembers, JavaProxyThrowable).
using System;
using System.Runtime.InteropServices;
using StandIn.Jvm;

[assembly: HostAssembly]

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The VM that calls the delegate turns a managed exception into a Java one (JavaProxyThrowable).</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			// Returns the same delegate, where Mono.Android wraps it in a generated method that
			// catches managed exceptions and raises them on the Java side.
			return dlg;
		}
	}

	public static class TypeManager
	{
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			JavaVM.RegisterPackages (packages, lookups);
		}

		/// <summary>mappings holds "java/name:Managed.Type, Assembly" entries.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			// Scans the entries in order, so unlike Mono.Android's binary search it needs no
			// sorted array; the first exact match wins.
			foreach (var m in mappings) {
				int sep = m.IndexOf (':');
				if (sep > 0 && string.CompareOrdinal (m, 0, javaType, 0, Math.Max (sep, javaType.Length)) == 0 && sep == javaType.Length)
					return m.Substring (sep + 1);
			}
			return null;
		}
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	/// <summary>The Java exception that carries a managed exception through Java code.</summary>
	[Register ("android/runtime/JavaProxyThrowable", DoNotGenerateAcw = true)]
	public sealed class JavaProxyThrowable : Java.Lang.Error
	{
		public JavaProxyThrowable (Exception innerException) : base (innerException.Message, innerException)
		{
		}
	}
}
