/*
 * Contract for callback-based route queries between waypoints: full trip info with stops and a
 * list of cities, or travel time alone. Each query has an overload that also takes a country code.
 * Results come back through a success callback, and failures through a callback taking a string.
 */
using System;
using System.Collections.Generic;

namespace Dallelin
{
    public interface IRouteProvider
    {
        void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failedCallBack);
        void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failedCallBack);
        void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, Action<TimeSpan> callBack, Action<string> failedCallBack);
        void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, string countryCode, Action<TimeSpan> callBack, Action<string> failedCallBack);
    }
}
