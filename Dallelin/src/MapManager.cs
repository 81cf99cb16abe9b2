/*
 * Turns the device's current position into an ILocationOrPlace through a lazily created singleton.
 * GetCurrentLocation uses an awaitable path on Android and a callback path elsewhere. Both paths
 * ask LocationManager for a position and pass it to the platform IMapService for reverse
 * geocoding. Either path can return null instead of a place.
 */
using System;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
    public class MapManager
    {
        static MapManager instance;
        MapManager()
        {
            
        }

        public static MapManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MapManager();
                }
                return instance;
            }
        }

        public Task<ILocationOrPlace> GetCurrentLocation()
        {
            if (App.IsAndroid)
            {
                return GetCurrentLocationAsyncNewVersion();
            }
            else
            {
                return GetCurrentLocationOld();
            }
        }

        public Task<ILocationOrPlace> GetCurrentLocationOld()
        {
            var mapService = DependencyService.Get<IMapService>();
            // Turns LocationManager's two callbacks into one Task: the first callback completes it
            // with the geocoded result or the geocoding exception, and the second completes it
            // with null.
            var tcs = new TaskCompletionSource<ILocationOrPlace>();
            LocationManager.Instance.GetLocation(async (loc) =>
                {
                    try
                    {
                        var result = await mapService.GetReverseGeocode(loc);
                        tcs.TrySetResult(result);
                    }
                    catch (Exception ex)
                    {
                        tcs.TrySetException(ex);
                    }

                }, () =>
                {
                    tcs.SetResult(null);
                });
            return tcs.Task;
        }

        public async Task<ILocationOrPlace> GetCurrentLocationAsyncNewVersion()
        {
            var mapService = DependencyService.Get<IMapService>();
            Location result = await LocationManager.Instance.GetLocation();
            // A null position skips geocoding and returns null.
            if (result != null)
            {
                return await mapService.GetReverseGeocode(result);
            }
            else
            {
                return null;
            }
        }
    }
}
