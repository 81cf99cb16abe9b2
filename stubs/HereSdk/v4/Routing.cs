// Stand-in for the map SDK v4 types of Com.Here.Sdk.Routing that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Routing {

	/// <summary>
	/// The generated binding gives each enum value a static property. No constant is bound here, so
	/// code cannot compare an AccessAttributes it receives against a named value.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/AccessAttributes", DoNotGenerateAcw=true)]
	public sealed class AccessAttributes : global::Java.Lang.Enum {
		internal AccessAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/Agency", DoNotGenerateAcw=true)]
	public class Agency : global::Java.Lang.Object {
		protected Agency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The SDK's routing option classes, AvoidanceOptions among them, have a public no-argument
	/// constructor. This stub offers only the protected wrapping one, so options cannot be created
	/// from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/AvoidanceOptions", DoNotGenerateAcw=true)]
	public class AvoidanceOptions : global::Java.Lang.Object {
		protected AvoidanceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingConnectorType", DoNotGenerateAcw=true)]
	public sealed class ChargingConnectorType : global::Java.Lang.Enum {
		internal ChargingConnectorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingStation", DoNotGenerateAcw=true)]
	public class ChargingStation : global::Java.Lang.Object {
		protected ChargingStation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingSupplyType", DoNotGenerateAcw=true)]
	public sealed class ChargingSupplyType : global::Java.Lang.Enum {
		internal ChargingSupplyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/DynamicSpeedInfo", DoNotGenerateAcw=true)]
	public class DynamicSpeedInfo : global::Java.Lang.Object {
		protected DynamicSpeedInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/EVCarOptions", DoNotGenerateAcw=true)]
	public class EVCarOptions : global::Java.Lang.Object {
		protected EVCarOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/MapMatchedCoordinates", DoNotGenerateAcw=true)]
	public class MapMatchedCoordinates : global::Java.Lang.Object {
		protected MapMatchedCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/MatchSideOfStreet", DoNotGenerateAcw=true)]
	public sealed class MatchSideOfStreet : global::Java.Lang.Enum {
		internal MatchSideOfStreet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/MaxAxleGroupWeight", DoNotGenerateAcw=true)]
	public class MaxAxleGroupWeight : global::Java.Lang.Object {
		protected MaxAxleGroupWeight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/OptimizationMode", DoNotGenerateAcw=true)]
	public sealed class OptimizationMode : global::Java.Lang.Enum {
		internal OptimizationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteRailwayCrossingType", DoNotGenerateAcw=true)]
	public sealed class RouteRailwayCrossingType : global::Java.Lang.Enum {
		internal RouteRailwayCrossingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteStop", DoNotGenerateAcw=true)]
	public class RouteStop : global::Java.Lang.Object {
		protected RouteStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteTextOptions", DoNotGenerateAcw=true)]
	public class RouteTextOptions : global::Java.Lang.Object {
		protected RouteTextOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingConnectionSettings", DoNotGenerateAcw=true)]
	public class RoutingConnectionSettings : global::Java.Lang.Object {
		protected RoutingConnectionSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// RoutingError has no constants here, so a received error can only be inspected through
	/// members inherited from Java.Lang.Enum, such as Name and Ordinal.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingError", DoNotGenerateAcw=true)]
	public sealed class RoutingError : global::Java.Lang.Enum {
		internal RoutingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/ScooterOptions", DoNotGenerateAcw=true)]
	public class ScooterOptions : global::Java.Lang.Object {
		protected ScooterOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/Section", DoNotGenerateAcw=true)]
	public class Section : global::Java.Lang.Object {
		protected Section (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TaxiOptions", DoNotGenerateAcw=true)]
	public class TaxiOptions : global::Java.Lang.Object {
		protected TaxiOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitDeparture", DoNotGenerateAcw=true)]
	public class TransitDeparture : global::Java.Lang.Object {
		protected TransitDeparture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitMode", DoNotGenerateAcw=true)]
	public sealed class TransitMode : global::Java.Lang.Enum {
		internal TransitMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitRouteOptions", DoNotGenerateAcw=true)]
	public class TransitRouteOptions : global::Java.Lang.Object {
		protected TransitRouteOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TravelDirection", DoNotGenerateAcw=true)]
	public sealed class TravelDirection : global::Java.Lang.Enum {
		internal TravelDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/TruckOptions", DoNotGenerateAcw=true)]
	public class TruckOptions : global::Java.Lang.Object {
		protected TruckOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
