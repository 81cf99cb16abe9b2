/*
 * Lets the interop runtime map Java class names in one package to managed types. RegisterPackages
 * hands TypeManager the package prefix and a lookup function, which builds its
 * "JavaName:ManagedName" table on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	partial class __TypeRegistrations {
		static string[] package_com_here_sdk_mapview_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
						"com/here/sdk/mapview",
					}, new Converter<string, Type> [] {
						lookup_com_here_sdk_mapview_package,
					});;
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType with a name that is not assembly-qualified searches the calling
			// assembly and the core library, and yields null when the type is absent.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_com_here_sdk_mapview_package (string klass)
		{
			if (package_com_here_sdk_mapview_mappings == null) {
				package_com_here_sdk_mapview_mappings = new string[]{
					"com/here/sdk/mapview/MapViewBase$MapPickCallbackImpl:Com.Here.Sdk.Mapview.MapViewBaseMapPickCallbackImpl",
					"com/here/sdk/mapview/MapViewBase$PickMapContentCallbackImpl:Com.Here.Sdk.Mapview.MapViewBasePickMapContentCallbackImpl",
					"com/here/sdk/mapview/MapViewBase$PickMapItemsCallbackImpl:Com.Here.Sdk.Mapview.MapViewBasePickMapItemsCallbackImpl",
				};
			}
			return Lookup (package_com_here_sdk_mapview_mappings, klass);
		}
	}
}
