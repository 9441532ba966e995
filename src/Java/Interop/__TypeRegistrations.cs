/*
 * Registers one Java package prefix with the type manager, plus a converter that maps its Java
 * class names to managed types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		#pragma warning disable 0169
		static string[] package_es_bribetix_toasty_mappings;
		#pragma warning restore 0169

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new []{ 
				"es/bribetix/toasty",
				},
				new [] {
					new Converter<string, Type> (lookup_es_bribetix_toasty_package), 
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string xaType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmatched Java name yields null without calling Type.GetType.
			return xaType == null ? null : Type.GetType (xaType);
		}

		static Type lookup_es_bribetix_toasty_package (string klass)
		{
			// The mapping table is built on first lookup and then reused from the static field.
			if (package_es_bribetix_toasty_mappings == null) {
				package_es_bribetix_toasty_mappings = new string[]{
					"es/bribetix/toasty/Toasty:ES.BribeTix.ToastyLib.Toasty",
					"es/bribetix/toasty/Toasty$Config:ES.BribeTix.ToastyLib.Toasty/Config",
				};
			}
			return Lookup (package_es_bribetix_toasty_mappings, klass);
		}
	}
}
