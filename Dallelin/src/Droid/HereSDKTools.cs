/*
 * Static helpers for HERE SDK routing. They accept only area and street place types, fill a
 * waypoint's missing coordinates by Android geocoding, convert waypoints to HERE coordinates, and
 * find the maneuver where the route arrives at the next stopover.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Locations;
using Android.Net;

namespace Dallelin.Droid
{
	internal static class HereSDKTools
	{
		/// <summary>
		/// A latitude below this is treated as unset.
		/// </summary>
		private const double epsilon = 0.000001;
		/// <summary>
		/// Created on first use and reused across calls.
		/// </summary>
		private static Android.Locations.Geocoder _geoCoder = null;
		    

		public static bool IsCategoryOk(Com.Here.Sdk.Search.PlaceType cat)
		{
			return cat == Com.Here.Sdk.Search.PlaceType.Area || cat == Com.Here.Sdk.Search.PlaceType.Street; 
		}

		/// <summary>
		/// Returns true when the waypoint already has a latitude, or when geocoding sets both
		/// coordinates from the first address found. Returns false when no geocoder is present,
		/// nothing is found, or the lookup throws. A latitude of exactly 0, or any negative
		/// latitude, counts as unset.
		/// </summary>
		public static async Task<bool> FillCarOfferWaypointWithLatLongIfNecessary(NewAdCarOfferWayPoint wp)
		{
			if (wp.Latitude < epsilon)
			{
				bool available = Geocoder.IsPresent;
				if (available)
				{
					if (_geoCoder == null)
					{
						_geoCoder = new Geocoder(Application.Context);
					}

					string mapAddress = GUIHelperTools.GetAddressForMap(wp);
					try
					{
						var addresses = await _geoCoder.GetFromLocationNameAsync(mapAddress, 1);
						if (addresses != null && addresses.Any())
						{
							wp.Longitude = addresses[0].Longitude;
							wp.Latitude = addresses[0].Latitude;

							return true;
						}
					}
					catch
					{
						Logger.Log(LogLevel.Info, "===== !!! Failed Retrieving geocode wp city: " + mapAddress);
					}
				}

				return false;
			}
			else
				return true;
		}

        public static Com.Here.Sdk.Core.GeoCoordinates GetHereGeoCoordinate(NewAdCarOfferWayPoint wp)
        {
            return new Com.Here.Sdk.Core.GeoCoordinates(wp.Latitude, wp.Longitude);
        }

        public static int GetNextStopoverManeuver(IList<Com.Here.Sdk.Routing.Maneuver> mans, NewAdCarOfferWayPoint wp, int startIndex)
        {
            for (int i = startIndex; i < mans.Count; i++)
            {
                var action = mans[i].Action;
                // Only the first Arrive in a run counts, and index 0 never does. For actions
                // [Depart, Arrive, Arrive, Arrive], a search from 0 returns 1. A search from 2
                // matches nothing and returns the last index, 3. An empty list returns -1.
                if (action == Com.Here.Sdk.Routing.ManeuverAction.Arrive && (i > 0 && mans[i - 1].Action != Com.Here.Sdk.Routing.ManeuverAction.Arrive))
                    return i;
            }

            return mans.Count - 1;
        }
    }
}
