/*
 * Declares SupportedOSPlatformAttribute internally so platform annotations compile here;
 * Conditional("NEVER") drops every use from compiled metadata unless NEVER is defined.
 */
using System;

namespace System.Runtime.Versioning {
	[System.Diagnostics.Conditional ("NEVER")]
	[System.AttributeUsage (AttributeTargets.Assembly|AttributeTargets.Module|AttributeTargets.Class|AttributeTargets.Struct|AttributeTargets.Enum|AttributeTargets.Constructor|AttributeTargets.Method|AttributeTargets.Property|AttributeTargets.Field|AttributeTargets.Event|AttributeTargets.Interface, AllowMultiple=true, Inherited=false)]
	sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
