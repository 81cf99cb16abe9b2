// Stand-in for the map SDK v4 types of Com.Here.Sdk.Core.Engine that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Engine {

	[global::Android.Runtime.Register ("com/here/sdk/core/engine/CertificateSettings", DoNotGenerateAcw=true)]
	public class CertificateSettings : global::Java.Lang.Object {
		protected CertificateSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/engine/SDKOptions", DoNotGenerateAcw=true)]
	public class SDKOptions : global::Java.Lang.Object {
		protected SDKOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
