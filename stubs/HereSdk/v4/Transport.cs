// Stand-in for the map SDK v4 types of Com.Here.Sdk.Transport that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {

	[global::Android.Runtime.Register ("com/here/sdk/transport/TruckSpecifications", DoNotGenerateAcw=true)]
	public class TruckSpecifications : global::Java.Lang.Object {
		protected TruckSpecifications (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/transport/TruckType", DoNotGenerateAcw=true)]
	public sealed class TruckType : global::Java.Lang.Enum {
		internal TruckType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/transport/TunnelCategory", DoNotGenerateAcw=true)]
	public sealed class TunnelCategory : global::Java.Lang.Enum {
		internal TunnelCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/transport/VehicleProfile", DoNotGenerateAcw=true)]
	public class VehicleProfile : global::Java.Lang.Object {
		protected VehicleProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
