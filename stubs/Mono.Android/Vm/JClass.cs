// Stand-in: the classes, methods and fields of the in-process Java VM that stands in for
// Android's Java runtime.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace StandIn.Jvm
{
	/// <summary>A Java class or interface known to the VM by its JNI name.</summary>
	public sealed class JClass
	{
		internal JClass (string name) { Name = name; }

		public string Name { get; }
		public JClass Super { get; internal set; }
		public IReadOnlyList<JClass> Interfaces { get; internal set; } = Array.Empty<JClass> ();
		public bool IsInterface { get; internal set; }
		/// <summary>The C# type whose instances are this class's Java objects (a Java-side replacement), if any.</summary>
		internal Type ImplType { get; set; }
		/// <summary>For the class of a managed subclass (an ACW): the managed type of its peers.</summary>
		internal Type ManagedType { get; set; }

		internal readonly Dictionary<string, JMethod> Methods = new Dictionary<string, JMethod> ();
		internal readonly Dictionary<string, JField> Fields = new Dictionary<string, JField> ();

		public override string ToString () => Name;

		/// <summary>The method of that exact name and descriptor, here, up the superclasses, then in the interfaces.</summary>
		public JMethod FindMethod (string name, string descriptor)
		{
			string key = name + descriptor;
			lock (JavaVM.Gate) {
				for (var c = this; c != null; c = c.Super)
					if (c.Methods.TryGetValue (key, out var m))
						return m;
				if (name == "<init>")
					return null;
				for (var c = this; c != null; c = c.Super)
					foreach (var i in c.Interfaces) {
						var m = i.FindMethod (name, descriptor);
						if (m != null)
							return m;
					}
			}
			return null;
		}

		public JField FindField (string name, string descriptor)
		{
			lock (JavaVM.Gate) {
				for (var c = this; c != null; c = c.Super)
					if (c.Fields.TryGetValue (name, out var f) && f.Descriptor == descriptor)
						return f;
			}
			return null;
		}

		public bool IsAssignableTo (JClass other)
		{
			if (other == null)
				return false;
			if (other.Name == "java/lang/Object")
				return true;
			for (var c = this; c != null; c = c.Super) {
				if (c == other)
					return true;
				foreach (var i in c.Interfaces)
					if (i.IsAssignableTo (other))
						return true;
			}
			return false;
		}
	}

	public sealed class JMethod
	{
		internal JMethod (JClass cls, string name, string descriptor)
		{
			Class = cls;
			Name = name;
			Descriptor = descriptor;
			Sig = Signature.Parse (descriptor);
		}

		public JClass Class { get; }
		public string Name { get; }
		public string Descriptor { get; }
		public bool IsStatic { get; internal set; }
		internal Signature Sig { get; }
		/// <summary>The Java-side implementation; null for an abstract (interface) method.</summary>
		internal MethodInfo Impl { get; set; }
		/// <summary>For a managed override: the connector of the [Register] and the type that declares it.</summary>
		internal string Connector { get; set; }
		internal Type ConnectorOwner { get; set; }
		internal Delegate Callback { get; set; }
		internal IntPtr Id { get; set; }

		public override string ToString () => Class.Name + "." + Name + Descriptor;
	}

	public sealed class JField
	{
		internal JField (JClass cls, string name, string descriptor, MemberInfo member, bool isStatic)
		{
			Class = cls;
			Name = name;
			Descriptor = descriptor;
			Member = member;
			IsStatic = isStatic;
		}

		public JClass Class { get; }
		public string Name { get; }
		public string Descriptor { get; }
		public bool IsStatic { get; }
		internal MemberInfo Member { get; }
		internal IntPtr Id { get; set; }

		internal object Get (object target) => Member is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) Member).GetValue (target);
	}

	/// <summary>A parsed method descriptor: one JNI type string a parameter, and the return type.</summary>
	internal sealed class Signature
	{
		public string[] Params;
		public string Return;

		public static Signature Parse (string descriptor)
		{
			var ps = new List<string> ();
			int i = 1;
			if (descriptor.Length == 0 || descriptor [0] != '(')
				return new Signature { Params = Array.Empty<string> (), Return = descriptor };
			while (descriptor [i] != ')')
				ps.Add (ReadType (descriptor, ref i));
			i++;
			return new Signature { Params = ps.ToArray (), Return = descriptor.Substring (i) };
		}

		static string ReadType (string d, ref int i)
		{
			int start = i;
			while (d [i] == '[')
				i++;
			if (d [i] == 'L')
				i = d.IndexOf (';', i);
			i++;
			return d.Substring (start, i - start);
		}

		public static bool IsReference (string type) => type [0] == 'L' || type [0] == '[';
	}
}
