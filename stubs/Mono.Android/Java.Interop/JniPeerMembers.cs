// Stand-in for Java.Interop's JniPeerMembers family (JniPeerMembers, JniType, JniObjectReference,
// JniArgumentValue, the method and field groups), served by the in-process VM.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn.Jvm;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		readonly string name;
		IntPtr handle;

		internal JniType (string name) { this.name = name; }

		public string Name => name;

		/// <summary>A global reference to the class, looked up once; throws Java.Lang.ClassNotFoundException.</summary>
		public JniObjectReference PeerReference {
			// The class is looked up on first use, so a missing class throws here rather than when
			// the JniType is made, as Java.Interop's JniType(string) constructor does.
			get {
				lock (this)
					if (handle == IntPtr.Zero)
						handle = JNIEnv.FindClass (name);
				return new JniObjectReference (handle, JniObjectReferenceType.Global);
			}
		}
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal (string Name, string Descriptor) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			if (dot <= 0)
				throw new ArgumentException ($"'{encodedMember}' is not of the form name.descriptor", nameof (encodedMember));
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal unsafe object InvokeStatic (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, descriptor) = Split (encodedMember);
			// Looks the method up again on every call; Java.Interop caches the resolved method for
			// each encoded member.
			var m = JavaVM.MethodId (JniPeerType.PeerReference.Handle, name, descriptor, true);
			var args = JavaVM.Args (m.Sig, (JValue*) parameters);
			return JavaVM.FromManaged (() => JavaVM.Invoke (m, null, args));
		}
	}

	public sealed class JniInstanceMethods
	{
		internal JniInstanceMethods () { }

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.StartCreateInstance (declaringType, constructorSignature, (JValue*) parameters), JniObjectReferenceType.Local);
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JNIEnv.FinishCreateInstance (self.PeerReference.Handle, constructorSignature, (JValue*) parameters);
		}
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			members.InvokeStatic (encodedMember, parameters);
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef (members.InvokeStatic (encodedMember, parameters), false), JniObjectReferenceType.Local);
		}
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			var (name, descriptor) = members.Split (encodedMember);
			// Looks the field up on every call, where Java.Interop caches it for each encoded
			// member.
			var f = JavaVM.FieldId (members.JniPeerType.PeerReference.Handle, name, descriptor, true);
			return new JniObjectReference (JavaVM.NewRef (f.Get (null), false), JniObjectReferenceType.Local);
		}
	}
}
