/*
 * Carries a fee matrix page's route, city names, per-pair fees and distances, total price and
 * currency. It adds a consistency check and a flattened debug text dump.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dallelin
{
    public class FeeMatrixPageData
    {
        public NewAdCarOfferWayPoint Start;
        public NewAdCarOfferWayPoint Destination;
        public List<NewAdCarOfferWayPoint> Stops;
        public List<string> Cities;
        public FeeMatrixIntType Fees;
        public FeeMatrixIntType Distances;
        public int TotalPrice;
        public string Currency;


        public bool IsValid()
        {
            // Cities must list the start, each stop and the destination, so there are two more
            // cities than stops.
            if (Cities.Count != Stops.Count + 2) return false;
            // There is one fee per unordered pair of cities, n(n-1)/2: for example, 3 cities need
            // 3 fees and 4 cities need 6.
            if (Fees.Count != ((Cities.Count-1)*Cities.Count/2)) return false;
            if (Fees.Count != Distances.Count) return false;
            return true;

            }

        public Dictionary<string, string> GetDebugString()
        {

            // A null collection leaves its string empty rather than being skipped with an error.
            string citystring = "";
            if (Cities != null) foreach (var city in Cities)
                {
                    citystring += city + ",";
                }
            string stopstring = "";
            if (Stops != null) foreach (var city in Stops)
                {
                    stopstring += city.City + ",";
                }
            string distancestring = "";
            if (Distances != null)
                foreach (KeyValuePair<FeeMatrixKey, int> kvp in Distances)
                {
                    // Only each key's debug text is written, not the stored int, and every entry
                    // ends in a separator.
                    distancestring += kvp.Key.GetDebugString() + "|";
                }
            string feestring = "";
            if (Fees != null)
                foreach (KeyValuePair<FeeMatrixKey, int> kvp in Fees)
                {
                    feestring += kvp.Key.GetDebugString() + "|";
                }

            var temp = new Dictionary<string, string>();
            temp.Add("citystring", citystring);
            temp.Add("stopstring", stopstring);
            temp.Add("distancestring", distancestring);
            temp.Add("feestring", feestring);

            return temp;
        }
    }
}
