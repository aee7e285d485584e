/*
 * Registers empty package and converter arrays with TypeManager, and resolves a Java type name to
 * a CLR type through a mapping table.
 */
using System;
using System.Linq;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter<string, Type> [] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped name returns null before Type.GetType is reached.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
