// Stand-in for the map SDK v4 types of Com.Here.Sdk.Traffic that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic {

	[global::Android.Runtime.Register ("com/here/sdk/traffic/JunctionsTraversability", DoNotGenerateAcw=true)]
	public sealed class JunctionsTraversability : global::Java.Lang.Enum {
		internal JunctionsTraversability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentImpact", DoNotGenerateAcw=true)]
	public sealed class TrafficIncidentImpact : global::Java.Lang.Enum {
		internal TrafficIncidentImpact (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentLookupOptions", DoNotGenerateAcw=true)]
	public class TrafficIncidentLookupOptions : global::Java.Lang.Object {
		protected TrafficIncidentLookupOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The Java enum has a constant for each incident type, and the generated code binds each as a
	/// static property. This stub binds none, so no type can be named from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentType", DoNotGenerateAcw=true)]
	public sealed class TrafficIncidentType : global::Java.Lang.Enum {
		internal TrafficIncidentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentsQueryOptions", DoNotGenerateAcw=true)]
	public class TrafficIncidentsQueryOptions : global::Java.Lang.Object {
		protected TrafficIncidentsQueryOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficLocation", DoNotGenerateAcw=true)]
	public class TrafficLocation : global::Java.Lang.Object {
		protected TrafficLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficQueryError", DoNotGenerateAcw=true)]
	public sealed class TrafficQueryError : global::Java.Lang.Enum {
		internal TrafficQueryError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/Traversability", DoNotGenerateAcw=true)]
	public sealed class Traversability : global::Java.Lang.Enum {
		internal Traversability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
