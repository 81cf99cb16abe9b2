// Stand-in for Mono.Android's Android.Runtime.ResourceDesignerAttribute (names an app's Resource class; the stand-in's
// resource lookup uses it, see ResourceTable) and GeneratedEnumAttribute (marks enum parameters; compile-only).
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; set; }
		public bool IsApplication { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}
}
