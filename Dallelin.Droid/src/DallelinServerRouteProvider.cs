/*
 * Asks the app's own server, through UserManager, for the travel time or distance between two
 * places and hands the answer to a success or failure callback. Both overloads send the same
 * country code for start and destination. They log and swallow any exception from the request, and
 * report a fixed failure message when no response arrives. The TimeSpan overload passes only the
 * duration, while the TripInfo overload wraps distance and duration in single-entry matrices keyed
 * by the start and destination pair.
 */
using System;
using System.Threading.Tasks;
using Common;

namespace Dallelin.Droid
{
    static class DallelinServerRouteProvider
    {
        public static async Task GetTripInfoFromDallelinServer(string start, string destination, string countryCode, Action<TimeSpan> callBack, Action<string> failcallBack)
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
                // Duration is in seconds, so 5400 becomes 1:30:00. The callback runs outside the
                // try, so an exception it throws faults the returned task instead of reaching
                // failcallBack.
                var t = new TimeSpan(0, 0, response.Duration);
                callBack(t);
                return;
            }

            failcallBack("Could not retrieve directions!");
            return;
        }

        public static async Task GetTripInfoFromDallelinServer(string start, string destination, string countryCode, Action<TripInfo> callBack, Action<string> failcallBack)
        {
            DistanceMatrixTwoPointResponse response = null;

            try
            {
                response = await UserManager.Instance.GetDistance(countryCode, start, countryCode, destination);
            }
            catch(Exception ex)
            {
                Logger.LogException(ex);
            }

            if (response != null)
            {
                var distanceList = new FeeMatrixIntType();
                distanceList.Add(new FeeMatrixKey(start, destination), response.Distance);
                var timeList = new FeeMatrixTimeType();
                timeList.Add(new FeeMatrixKey(start, destination), new TimeSpan(0, 0, response.Duration));
                var trip = new TripInfo { FromToDistanceInKm = response.Distance, TripDistancesInKm = distanceList, TripTimes = timeList };
                callBack(trip);
                return;
            }

            failcallBack("Could not retrieve directions!");
            return;
        }
    }
}
