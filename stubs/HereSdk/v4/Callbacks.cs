// Stand-in for the map SDK v4 interfaces com.here.sdk.routing.RoutingInterface, CalculateRouteCallback,
// CalculateIsolineCallback, com.here.sdk.search.PlaceIdSearchCallback and com.here.sdk.traffic.TrafficFlowBase,
// TrafficFlowQueryCallback, TrafficIncidentBase, TrafficIncidentLookupCallback, TrafficIncidentsQueryCallback, whose
// Invokers or implementers are in the v4 binding (001) and whose declarations are not: the members those call.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Here.Sdk.Core.Threading;

namespace Com.Here.Sdk.Routing {

	/// <summary>
	/// Unlike a generated binding, where each interface member names its Java method, signature and
	/// connector, these members carry no [Register] attribute. The same holds for every interface
	/// in this file.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingInterface", "", "Com.Here.Sdk.Routing.IRoutingInterfaceInvoker")]
	public interface IRoutingInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		ITaskHandle CalculateRoute (IList<Waypoint> p0, BicycleOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, BusOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, CarOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, EVCarOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, EVTruckOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, PedestrianOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, PrivateBusOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, ScooterOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, TaxiOptions p1, ICalculateRouteCallback p2);
		ITaskHandle CalculateRoute (IList<Waypoint> p0, TruckOptions p1, ICalculateRouteCallback p2);
		ITaskHandle ReturnToRoute (Route p0, Waypoint p1, int p2, int p3, ICalculateRouteCallback p4);
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/CalculateRouteCallback", "", "Com.Here.Sdk.Routing.ICalculateRouteCallbackInvoker")]
	public interface ICalculateRouteCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		void OnRouteCalculated (RoutingError p0, IList<Route> p1);
	}

	[global::Android.Runtime.Register ("com/here/sdk/routing/CalculateIsolineCallback", "", "Com.Here.Sdk.Routing.ICalculateIsolineCallbackInvoker")]
	public interface ICalculateIsolineCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		void OnIsolineCalculated (RoutingError p0, IList<Isoline> p1);
	}
}

namespace Com.Here.Sdk.Search {

	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceIdSearchCallback", "", "Com.Here.Sdk.Search.IPlaceIdSearchCallbackInvoker")]
	public interface IPlaceIdSearchCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		void OnPlaceIdSearchCompleted (SearchError p0, Place p1);
	}
}

namespace Com.Here.Sdk.Traffic {

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficFlowBase", "", "Com.Here.Sdk.Traffic.ITrafficFlowBaseInvoker")]
	public interface ITrafficFlowBase : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		double FreeFlowSpeedInMetersPerSecond { get; }
		double JamFactor { get; }
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficFlowQueryCallback", "", "Com.Here.Sdk.Traffic.ITrafficFlowQueryCallbackInvoker")]
	public interface ITrafficFlowQueryCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		void OnTrafficFlowFetched (TrafficQueryError p0, IList<TrafficFlow> p1);
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentBase", "", "Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker")]
	public interface ITrafficIncidentBase : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		global::Com.Here.Sdk.Core.LocalizedText Description { get; }
		global::Java.Util.Date EndTime { get; }
		TrafficIncidentImpact Impact { get; }
		global::Java.Util.Date StartTime { get; }
		TrafficIncidentType Type { get; }
	}

	/// <summary>
	/// Declares no method and names no Invoker, although the Java callback interface has a callback
	/// method. The next interface is the same.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentLookupCallback", "", "")]
	public interface ITrafficIncidentLookupCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentsQueryCallback", "", "")]
	public interface ITrafficIncidentsQueryCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
