/*
 * Works out trip distances and times on Android with the HERE routing library, and is registered
 * with the Xamarin.Forms DependencyService. Trips without stops and all trip-time queries go to
 * the app's own server by city name. Trips with stops are geocoded, planned as one fastest car
 * route through start, stops and destination, and handed to RouteManager. The route arrives later
 * in RouteListener, which walks the route's maneuvers to find where each waypoint is reached. From
 * those matches it builds a distance and time entry for every pair of cities in travel order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Here.Android.Mpa.Mapping;
using Com.Here.Android.Mpa.Routing;
using Common;
using Plugin.CurrentActivity;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.HereLibRouteProvider))]
namespace Dallelin.Droid
{
    public class HereLibRouteProvider : IRouteProvider
    {
        public HereLibRouteProvider()
        {
        }

        public void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            if (stops.Count == 0) //oszkarserver
            {
                // Unlike the Google provider, this sends the server the bare City values rather
                // than full map addresses.
                DallelinServerRouteProvider.GetTripInfoFromDallelinServer(start.City, destination.City, null, callBack, failcallBack).Forget();
            }
            else
            {
                GetTripInfoFromHereLib(start, destination, null, stops, allCities, callBack, failcallBack).Forget();
            }
        }

        public void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            if (stops.Count == 0) //oszkarserver
            {
                DallelinServerRouteProvider.GetTripInfoFromDallelinServer(start.City, destination.City, countryCode, callBack, failcallBack).Forget();
            }
            else
            {
                GetTripInfoFromHereLib(start, destination, countryCode, stops, allCities, callBack, failcallBack).Forget();
            }
        }

        public void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, Action<TimeSpan> callBack, Action<string> failcallBack)
        {
            DallelinServerRouteProvider.GetTripInfoFromDallelinServer(start.City, destination.City, null, callBack, failcallBack).Forget();
        }

        public void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, Action<TimeSpan> callBack, Action<string> failcallBack)
        {
            DallelinServerRouteProvider.GetTripInfoFromDallelinServer(start.City, destination.City, countryCode, callBack, failcallBack).Forget();
        }

        private async Task GetTripInfoFromHereLib(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            try
            {
                if (await HereSdkHelper.HereLibInitializer.InitHereLibIfNecessary())
                {
                    var rm = new RouteManager();
                    var routePlan = new RoutePlan();
                    var tasks = new List<Task<bool>>();
                    // Start, destination and stops are geocoded in parallel through HereSDKTools,
                    // which reports success as a bool for each waypoint.
                    tasks.Add(HereSDKTools.FillCarOfferWaypointWithLatLongIfNecessary(start));
                    tasks.Add(HereSDKTools.FillCarOfferWaypointWithLatLongIfNecessary(destination));
                    foreach(NewAdCarOfferWayPoint w in stops)
                    {
                        tasks.Add(HereSDKTools.FillCarOfferWaypointWithLatLongIfNecessary(w));
                    }

                    await Task.WhenAll(tasks);

                    // A faulted task already makes the WhenAll await throw into the catch below,
                    // so in practice this check rejects the route when any waypoint's geocoding
                    // returned false.
                    if (tasks.Any(t => !t.IsCompletedSuccessfully || !t.Result))
                    {
                        failcallBack("Could not retrieve directions: geocoding failed");
                        return;
                    }

                    // The plan orders waypoints as start, then stops in list order, then
                    // destination. RouteListener relies on the same order when it matches
                    // maneuvers to points.
                    routePlan.AddWaypoint(HereSDKTools.GetHereGeoCoordinate(start));
                    foreach (NewAdCarOfferWayPoint w in stops)
                    {
                        routePlan.AddWaypoint(HereSDKTools.GetHereGeoCoordinate(w));
                    }
                    routePlan.AddWaypoint(HereSDKTools.GetHereGeoCoordinate(destination));


                    var routeOptions = new RouteOptions();
                    routeOptions.SetTransportMode(RouteOptions.TransportMode.Car);
                    routeOptions.SetRouteType(RouteOptions.Type.Fastest);
                    routePlan.SetRouteOptions(routeOptions);
                    // CalculateRoute returns without the result and delivers success or failure
                    // later to the listener, so this method's try does not cover errors raised
                    // there.
                    rm.CalculateRoute(routePlan,
                        new RouteListener(start, destination, stops, allCities, callBack, failcallBack));
                }
                else
                {
                    failcallBack("Could not initialize directions lib.");
                }
            }
            catch(Exception ex)
            {
                Logger.LogException(ex);
                failcallBack("Could not retrieve directions: " + ex.Message);
            }
        }

        /// <summary>
        /// Carries the trip's waypoints, city names and callbacks to the asynchronous route result.
        /// allCities must line up one to one with start, stops and destination, because the pair
        /// keys index allCities by waypoint position.
        /// </summary>
        private class RouteListener : Java.Lang.Object, RouteManager.IListener
        {
            private Action<TripInfo> callBack;
            private Action<string> failcallBack;
            private NewAdCarOfferWayPoint start;
            private NewAdCarOfferWayPoint destination;
            private List<NewAdCarOfferWayPoint> stops;
            private List<string> allCities;
            public RouteListener(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
            {
                this.failcallBack = failcallBack;
                this.callBack = callBack;
                this.start = start;
                this.destination = destination;
                this.stops = stops;
                this.allCities = allCities;
            }

            private static DateTime JavaDateToSysDate(Java.Util.Date dat)
            {
                return FromUnixTime(dat.Time);
            }

            /// <summary>
            /// Java dates count milliseconds since the Unix epoch in UTC, so adding them to the
            /// epoch gives the matching UTC DateTime. Only differences between these values are
            /// used.
            /// </summary>
            private static DateTime FromUnixTime(long unixTimeMillis)
            {
                var dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                dt = dt.AddMilliseconds(unixTimeMillis);
                return dt;
            }

            public void OnCalculateRouteFinished(RouteManager.Error error, System.Collections.Generic.IList<RouteResult> routeResult)
            {
                // When results exist only the first route is used, even if an error code was also
                // reported.
                if (routeResult.Any())
                {
                    var route = routeResult.First().Route;

                    var trip = new TripInfo();
                    // Route length is in metres and is truncated, so 45,900 m becomes 45 km. This
                    // total comes from the whole route, not from the sum of the legs.
                    trip.FromToDistanceInKm = (int) (route.Length / 1000f);

                    var allPoints = new List<NewAdCarOfferWayPoint>();
                    allPoints.Add(start);
                    allPoints.AddRange(stops);
                    allPoints.Add(destination);
                    // mIdx maps each waypoint position to the index of the maneuver where the
                    // route reaches it, with -1 meaning not found yet. The start is fixed at
                    // maneuver 0.
                    var mIdx = Enumerable.Repeat(-1, allPoints.Count).ToList();
                    mIdx[0] = 0;

                    for (int i = 0; i < allPoints.Count - 1; i++)
                    {
                        for (int j = i + 1; j < allPoints.Count; j++)
                        {
                            int maneuverIndex = mIdx[j];
                            // Each point is searched only once, and only after the maneuver of the
                            // point before it, which keeps the matches in travel order. Later
                            // passes of the outer loop reuse the cached index.
                            if(maneuverIndex == -1)
                                maneuverIndex = HereSDKTools.GetNextStopoverManeuver(route.Maneuvers, allPoints[j], mIdx[j - 1] + 1);
                            if (maneuverIndex >= 0)
                            {
                                mIdx[j] = maneuverIndex;
                                // The distance from point i to point j sums the legs of maneuvers
                                // mIdx[i]+1 through maneuverIndex, each leg measured from its
                                // previous maneuver. With mIdx[i] = 2 and maneuverIndex = 5 that
                                // covers maneuvers 3, 4 and 5.
                                var distance = route.Maneuvers.Skip(mIdx[i] + 1).Take(maneuverIndex - mIdx[i])
                                    .Sum(m => m.DistanceFromPreviousManeuver);
                                var st = route.Maneuvers[maneuverIndex].StartTime;
                                var st2 = route.Maneuvers[mIdx[i]].StartTime;
                                var dur = JavaDateToSysDate(st) - JavaDateToSysDate(st2);
                                var time = (int) dur.TotalSeconds;
                                trip.TripDistancesInKm.Add(new FeeMatrixKey(allCities[i], allCities[j]), (int) (distance / 1000f));
                                var tt = new TimeSpan(0, 0, time);
                                trip.TripTimes.Add(new FeeMatrixKey(allCities[i], allCities[j]), tt);
                            }
                            else
                            {
                                // A point with no matching maneuver fails the whole trip. Entries
                                // built so far are dropped, and the city list is logged for crash
                                // tracking.
                                failcallBack("Trip info does not contain a city");
                                var dict = new Dictionary<string, string>();
                                dict.Add("Cities", GetCityString());
                                CrashTracking.LogEvent("HERE_NoCity", dict);
                                return;
                            }
                        }
                    }

                    callBack(trip);
                    return;
                }

                // This is reached only when no route came back. The message names the library
                // error when there is one, and the error plus the city list is logged either way.
                if (error != RouteManager.Error.None)
                {
                    failcallBack("Trip info library error: " + error.Name());
                }
                else
                {
                    failcallBack("Trip info unknown error");
                }

                Dictionary<string, string> a = new Dictionary<string, string>();
                a.Add("HERE_Error", error.Name());
                a.Add("Cities", GetCityString());
                CrashTracking.LogEvent("HERE_ErrResult", a);
            }

            public void OnProgress(int p0)
            {

            }

            private string GetCityString()
            {
                // Builds a pipe-prefixed list, so cities A and B give "|A|B" and an empty list
                // gives an empty string.
                string ret = "";
                foreach(var i in allCities)
                {
                    ret += "|" + i;
                }
                return ret;
            }
        }
    }
}
