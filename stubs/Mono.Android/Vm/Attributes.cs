// Stand-in: attributes by which the Java-side replacements (the C# classes that stand in for the
// wrapped Java libraries) declare their Java classes to the in-process VM of this runtime stand-in.
using System;

namespace StandIn.Jvm
{
	/// <summary>Declares the Java class (or interface) that a C# type implements on the Java side.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
		/// <summary>JNI name of the superclass; java/lang/Object when unset.</summary>
		public string Super { get; set; }
		/// <summary>JNI names of the Java interfaces the class implements.</summary>
		public string[] Interfaces { get; set; }
	}

	/// <summary>A Java method (static or instance) with its exact descriptor; "&lt;init&gt;" for a constructor.</summary>
	[AttributeUsage (AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string name, string descriptor) { Name = name; Descriptor = descriptor; }
		public string Name { get; }
		public string Descriptor { get; }
	}

	/// <summary>A Java field (static or instance) with its descriptor.</summary>
	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
	public sealed class JavaFieldAttribute : Attribute
	{
		public JavaFieldAttribute (string name, string descriptor) { Name = name; Descriptor = descriptor; }
		public string Name { get; }
		public string Descriptor { get; }
	}

	/// <summary>Put on a binding assembly (from its project file): names the assembly that holds its
	/// Java side, as a binding project embeds its jar.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryAttribute : Attribute
	{
		public JavaLibraryAttribute (string assemblyName) { AssemblyName = assemblyName; }
		public string AssemblyName { get; }
	}

	/// <summary>Marks an assembly whose [Register]ed types are host classes (Android, Play services):
	/// such an object is its own Java object.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class HostAssemblyAttribute : Attribute
	{
	}
}
