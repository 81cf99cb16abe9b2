// Stand-in for the map SDK v4 types of Com.Here.Sdk.Gestures that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {

	[global::Android.Runtime.Register ("com/here/sdk/gestures/GestureState", DoNotGenerateAcw=true)]
	public sealed class GestureState : global::Java.Lang.Enum {
		internal GestureState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/gestures/Gestures", DoNotGenerateAcw=true)]
	public class Gestures : global::Java.Lang.Object {
		protected Gestures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
