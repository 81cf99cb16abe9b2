/*
 * Wraps the fused location client from Google Play services. Setup must run first: it creates the
 * client, the request and the callback only once. Until then, GetLastLocationAsync returns null
 * and starting or stopping updates does nothing. Updates are delivered on the main looper, go
 * through the callback to OnLocationChanged, and are converted with LocationHelper before
 * LocationUpdate is raised.
 */
using Android.Gms.Location;
using System;
using System.Threading.Tasks;
using Android.Locations;
using Android.OS;
using Android.App;

using Android.Gms.Common;
using Location = Dallelin.Location;





namespace Dallelin.Droid
{
    public class LocationProvider : ILocationProvider
    {
        LocationRequest locationRequest;
        IFusedLocationProviderClient _client;
        FusedLocationCallback _callback;

        /// <summary>
        /// Starting with an empty delegate means the event can be raised without a null check when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<Location> LocationUpdate = delegate { };
        
        public LocationProvider()
        {
        }

        public void OnLocationChanged(Android.Locations.Location location)
        {
            LocationUpdate(this, LocationHelper.ToGpxLocation(location));
        }

        public void Setup(LocationQoS qos)
        {
            if (_client == null)
            {
                _client = LocationServices.GetFusedLocationProviderClient(MainActivity.Instance);

                // With a 5-second regional interval, updates come every 5000 ms, no faster than
                // every 1000 ms, and may be batched for up to 15000 ms.
                locationRequest = LocationRequest.Create()
                    .SetInterval(Convert.ToInt64(RegionalSettings.LocationRequestBroadcastIntervalInSec * 1000))
                    .SetFastestInterval(1000)
                    .SetMaxWaitTime(Convert.ToInt64(RegionalSettings.LocationRequestBroadcastIntervalInSec * 1000 * 3))
                    .SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);

                _callback = new FusedLocationCallback()
                {
                    NewLocation = OnLocationChanged
                };
            }
        }

        public async Task<Location> GetLastLocationAsync()
        {
            if (_client != null)
            {
                var lastlocation = await _client.GetLastLocationAsync();

                if (lastlocation != null)
                {
                    return LocationHelper.ToGpxLocation(lastlocation);
                }
            }
            return null;
        }

        public void StartLocationUpdates()
        {
            if (_client != null)
                _client.RequestLocationUpdates(locationRequest, _callback, Looper.MainLooper);
        }

        public void StopLocationUpdates()
        {
            if (_client != null)
                _client.RemoveLocationUpdates(_callback);
        }
    }
}
