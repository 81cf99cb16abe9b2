/*
 * Helpers for car offer waypoints used with HERE routing: they fill in missing coordinates through
 * the Android Geocoder, convert a waypoint to a HERE GeoCoordinate, and find where a stopover ends
 * in a route's maneuver list. The Geocoder is created lazily on first use and kept in a static
 * field that later calls share.
 */
using System;

using Android.Locations;
using Java.Util;
using Com.Here.Android.Mpa.Common;
using Com.Here.Android.Mpa.Mapping;
using Com.Here.Android.Mpa.Routing;
using System.Threading.Tasks;
using Android.Graphics;
using System.Collections.Generic;
using Android.Content.PM;

using System.Linq;
using Xamarin.Forms;
using Android.Util;
using UIServices;

namespace Dallelin.Droid
{
    internal static class HereSDKTools
    {
        /// <summary>
        /// Any latitude below this value, including zero and every negative latitude, counts as not
        /// yet set.
        /// </summary>
        const double epsilon = 0.000001;

        static Geocoder _geoCoder;

        /// <summary>
        /// Returns true when the waypoint already has a latitude or when geocoding filled it in,
        /// writing the first match's longitude and latitude. Returns false when no geocoder is
        /// present, when no address matches, or when the lookup throws.
        /// </summary>
        public static async Task<bool> FillCarOfferWaypointWithLatLongIfNecessary(NewAdCarOfferWayPoint wp)
        {
            if (wp.Latitude < epsilon)
            {
                if (Geocoder.IsPresent)
                {
                    if (_geoCoder == null)
                    {
                        _geoCoder = new Geocoder(Android.App.Application.Context);
                    }

                    var mapAddress = GUIHelperTools.GetAddressForMap(wp);
                    try
                    {

                        // Asks for at most one result, built from the address text of the
                        // waypoint.
                        var addresslist = await _geoCoder.GetFromLocationNameAsync(mapAddress, 1);
                        if (addresslist != null && addresslist.Any())
                        {
                            wp.Longitude = addresslist[0].Longitude;
                            wp.Latitude = addresslist[0].Latitude;

                            return true;
                        }
                    }
                    catch
                    {
                        // Any exception is logged at trace level and the method falls through to
                        // return false.
                        Logger.Log(LogLevel.Trace, "===== !!! Failed Retrieving geocode wp city: " + mapAddress);
                    }


                }

                return false;
            }
            else
            {
                return true;
            }
        }

        public static GeoCoordinate GetHereGeoCoordinate(NewAdCarOfferWayPoint wp)
        {
            return new GeoCoordinate(wp.Latitude, wp.Longitude);
        }

        /// <summary>
        /// Returns the first index from startIndex whose action is End and whose previous maneuver
        /// is not End; index 0 never qualifies. For example, with actions Turn, End, End, Turn,
        /// End, startIndex 0 gives 1 and startIndex 2 gives 4. If nothing matches, it returns the
        /// last index, which is -1 for an empty list.
        /// </summary>
        public static int GetNextStopoverManeuver(IList<Maneuver> mans, NewAdCarOfferWayPoint wp, int startIndex)
        {
            for (var i = startIndex; i < mans.Count; i++)
            {
                var man = mans[i];

                if (man.GetAction() == Maneuver.Action.End && i > 0
                    && mans[i - 1].GetAction() != Maneuver.Action.End)
                {
                    return i;
                }
            }

            return mans.Count - 1;
        }


    }
}
