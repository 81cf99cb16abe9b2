/*
 * Wraps the Google Play fused location client. Setup builds the client, request and callback once;
 * Start and Stop register and remove that callback. Each fix is converted by
 * LocationHelper.ToGpxLocation and raised through LocationUpdate. Every method returns without
 * action until Setup has run.
 */
using System;
using Android.Gms.Location;
using Android.Locations;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Android.OS;
using Plugin.CurrentActivity;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.LocationProvider))]
namespace Dallelin.Droid
{
    public class LocationProvider : ILocationProvider
    {
        /// <summary>
        /// The empty default handler means the event can be raised without a null check.
        /// </summary>
        public event EventHandler<Location> LocationUpdate = delegate { };

        private LocationRequest locationRequest;
        private FusedLocationProviderClient _client;
        private FusedLocationCallback _callback;


        public LocationProvider()
        {
        }

        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            LocationUpdate(this, LocationHelper.ToGpxLocation(location));
        }

        /// <summary>
        /// Only the first call builds anything; later calls keep the existing client, request and
        /// callback.
        /// </summary>
        public void Setup(LocationQoS qos)
        {
            if (_client == null)
            {
                _client = LocationServices.GetFusedLocationProviderClient(MainActivity.Instance);

                // With an interval of 5 seconds, updates are requested every 5000 ms, accepted at
                // most every 1000 ms, and may be batched for up to 15000 ms. Balanced power
                // accuracy is used.
                locationRequest = LocationRequest.Create()
                                 .SetInterval(Convert.ToInt64(RegionalSettings.LocationRequestBroadcastIntervalInSec * 1000))
                                 .SetFastestInterval(1000)
                                 .SetMaxWaitTime(Convert.ToInt64((RegionalSettings.LocationRequestBroadcastIntervalInSec * 1000) * 3))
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
                var location = await _client.GetLastLocationAsync();
                // Null when the device has no fix yet.
                if (location != null)
                    return LocationHelper.ToGpxLocation(location);
            }
            // Returns null until Setup has run, and without a fix.
            return null;
        }

        public void StartLocationUpdates()
        {
            if (_client != null)
            {
                // Callbacks are delivered on the main looper, so LocationUpdate is raised on the
                // UI thread.
                _client.RequestLocationUpdates(locationRequest, _callback, Looper.MainLooper);
            }
        }

        public void StopLocationUpdates()
        {
            if (_client != null)
            {
                // Removes the same callback object that Start registered.
                _client.RemoveLocationUpdates(_callback);
            }
        }
    }
}
