/*
 * Works out trip distances and times for a car offer on Android. A trip with no intermediate stops
 * goes to the app's own server for one start-to-destination leg. A trip with stops goes to the
 * Google distance matrix, whose rows and columns become a distance and time entry for every pair
 * of cities taken in travel order. Waypoints are turned into map address strings before either
 * request. Results and errors reach the caller only through the callbacks, since the public
 * methods return void and do not await the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common;

namespace Dallelin.Droid
{
    public class GoogleRouteProvider : IRouteProvider
    {
        public GoogleRouteProvider()
        {
        }

        public void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            // With no stops only one leg is needed, and the server endpoint can answer it; this
            // overload passes the country code as null.
            if (stops.Count == 0) //oszkarserver
            {
                DallelinServerRouteProvider.GetTripInfoFromDallelinServer(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), null, callBack, failcallBack).Forget();
            }
            else
            {
                GetTripInfoFromGoogleDirections(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), null, stops.Select(x => GUIHelperTools.GetAddressForMap(x)).ToList(), allCities, callBack, failcallBack).Forget();
            }
        }

        public void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            if (stops.Count == 0) //oszkarserver
            {
                DallelinServerRouteProvider.GetTripInfoFromDallelinServer(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), countryCode, callBack, failcallBack).Forget();
            }
            else
            {
                GetTripInfoFromGoogleDirections(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), countryCode, stops.Select(x => GUIHelperTools.GetAddressForMap(x)).ToList(), allCities, callBack, failcallBack).Forget();
            }
        }

        /// <summary>
        /// Travel time for a single leg comes only from the server, never from Google.
        /// </summary>
        public void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, Action<TimeSpan> callBack, Action<string> failcallBack)
        {
            DallelinServerRouteProvider.GetTripInfoFromDallelinServer(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), null, callBack, failcallBack).Forget();
        }

        public void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, Action<TimeSpan> callBack, Action<string> failcallBack)
        {
            DallelinServerRouteProvider.GetTripInfoFromDallelinServer(GUIHelperTools.GetAddressForMap(start), GUIHelperTools.GetAddressForMap(destination), countryCode, callBack, failcallBack).Forget();
        }

        private async Task GetTripInfoFromGoogleDirections(string start, string destination, string countryCode, List<string> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            try
            {
                var result = await GoogleLocationManager.Instance.GetDistanceMatrix(start, destination, stops, countryCode);

                // A missing result, empty rows or any status other than OK is reported as a
                // failure without throwing.
                if (result == null || result.Rows.Count == 0 || result.Status != "OK")
                {
                    failcallBack("Could not retrieve directions!");
                    return;
                }

                var ret = new TripInfo();

                //sanity check
                if(result.Rows.Count < allCities.Count - 1)
                {
                    // Every city but the last is an origin and needs its own row. A short response
                    // throws here, and the catch below turns it into a failure message.
                    throw new ArgumentException("response is invalid (rows.count)");
                }

                for(int i = 0; i < allCities.Count - 1; i++)
                {
                    if(result.Rows[i].Elements.Count < allCities.Count - i - 1)
                    {
                        throw new ArgumentException("response is invalid (elements.count)");
                    }

                    for(int j = 0; j < allCities.Count - i - 1; j++)
                    {
                        // Column c of each row belongs to allCities[c + 1], so row i reads from
                        // column i onwards and fills only pairs whose second city comes later.
                        // With cities A, B, C, row 0 gives (A,B) from column 0 and (A,C) from
                        // column 1, and row 1 gives (B,C) from column 1.
                        var element = result.Rows[i].Elements[j + i];
                        var key = new FeeMatrixKey(allCities[i], allCities[j + i + 1]);
                        // Durations arrive in seconds and distances in metres. The division
                        // truncates, so 12,700 m is stored as 12 km.
                        ret.TripTimes.Add(key, new TimeSpan(0, 0, (int)element.Duration.Value));
                        ret.TripDistancesInKm.Add(key, (int)(element.Distance.Value / 1000));
                    }
                }

                //the actual total distance of the trip might be different than the sum of individual distances, (e.g. Kecel itt fordulok meg) 
                //so get the total distance for real
                ret.FromToDistanceInKm = (int)(result.Rows.First().Elements.Last().Distance.Value / 1000);

                // Because the callback is called inside the try, an exception thrown by it also
                // ends in failcallBack after the success callback has already started.
                callBack(ret);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                failcallBack("Could not retrieve directions: " + ex.Message);
            }
        }
    }
}
