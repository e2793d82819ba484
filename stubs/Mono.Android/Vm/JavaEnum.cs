// Stand-in: the Java side of a Java enum constant, for the Java-side replacements.
using System.Collections.Generic;

namespace StandIn.Jvm
{
	public abstract class JavaEnum
	{
		protected JavaEnum (string name, int ordinal)
		{
			Name = name;
			Ordinal = ordinal;
		}

		public string Name { get; }
		public int Ordinal { get; }

		public override string ToString () => Name;

		/// <summary>Enum.valueOf: the constant of that name; IllegalArgumentException for any other.</summary>
		public static T ValueOf<T> (IEnumerable<T> values, string name) where T : JavaEnum
		{
			if (name == null)
				throw new Java.Lang.NullPointerException ("Name is null");
			foreach (var v in values)
				if (v.Name == name)
					return v;
			throw new Java.Lang.IllegalArgumentException ($"No enum constant {JavaVM.ClassForType (typeof (T)).Name.Replace ('/', '.').Replace ('$', '.')}.{name}");
		}
	}
}
