// Stand-in for the map SDK v4 types of Com.Here.Sdk.Animation that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Animation {

	[global::Android.Runtime.Register ("com/here/sdk/animation/EasingFunction", DoNotGenerateAcw=true)]
	public sealed class EasingFunction : global::Java.Lang.Enum {
		internal EasingFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/animation/GeoCoordinatesKeyframe", DoNotGenerateAcw=true)]
	public class GeoCoordinatesKeyframe : global::Java.Lang.Object {
		protected GeoCoordinatesKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/animation/GeoOrientationKeyframe", DoNotGenerateAcw=true)]
	public class GeoOrientationKeyframe : global::Java.Lang.Object {
		protected GeoOrientationKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
