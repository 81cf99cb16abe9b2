/*
 * Asks UserManager for the distance and duration between two places in the same country and
 * reports the result through callbacks instead of a return value. One overload passes only the
 * travel time. The other wraps distance and time in single-entry matrices keyed by the
 * start/destination pair inside a TripInfo. In both, an exception is logged and treated like a
 * null response, so the fail callback receives the fixed message.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin.Droid
{
    static class DallelinServerRouteProvider
    {
        public static async Task GetTripInfoFromDallelinServer(string start, string destination, string countryCode, Action<TimeSpan> callBack, Action<string> failcallBack)
        {
            DistanceMatrixTwoPointResponse response = null;
            try {
                 response = await UserManager.Instance.GetDistance(countryCode, start, countryCode, destination);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            if (response != null)
            {
                // Duration is read as seconds, so 5400 becomes a TimeSpan of 1 h 30 min.
                TimeSpan t = new TimeSpan(0, 0, response.Duration);
                callBack(t);
            }
            else
            {
                failcallBack("Could not retrieve directions!");
            }

        }

        public static async Task GetTripInfoFromDallelinServer(string start, string destination, string countryCode, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            DistanceMatrixTwoPointResponse response = null;
            try
            {
                response = await UserManager.Instance.GetDistance(countryCode, start, countryCode, destination);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            if (response != null)
            {
                FeeMatrixIntType fare = new FeeMatrixIntType();
                // The matrix holds only this one pair, with Distance as its value.
                fare.Add(new FeeMatrixKey(start, destination), response.Distance);

                FeeMatrixTimeType times = new FeeMatrixTimeType();
                times.Add(new FeeMatrixKey(start, destination), new TimeSpan(0, 0, response.Duration));
                var info = new TripInfo() { FromToDistanceInKm = response.Distance, TripDistancesInKm = fare, TripTimes = times };
                callBack(info);
            }
            else
            {
                failcallBack("Could not retrieve directions!");
            }

        }

    }
}
