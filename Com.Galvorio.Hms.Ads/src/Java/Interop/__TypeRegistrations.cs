/*
 * Registers package type mappings with TypeManager (both arrays are empty here) and resolves a
 * Java type name to a .NET Type through such mappings.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new global::System.Converter<string, global::System.Type>[]{
					}
			);
		}

		private static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name returns null without calling Type.GetType.
			if (type == null)
				return null;
			return global::System.Type.GetType (type);
		}
	}
}
