/*
 * Registers an empty package list with the type manager, and maps a Java type name to a managed
 * Type through lookup tables.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] { }, new Converter <string, Type> [0]);
		}

		static Type Lookup (string[] mappings, String javaType) {
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping entry yields null directly, so Type.GetType is never called with null.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
