/*
 * Turns a Location into an ILocationOrPlace by running a HERE SDK reverse geocode request and
 * bridging its listener callbacks to a Task with a TaskCompletionSource. GetReverseGeocode
 * initializes the SDK if needed and returns null when initialization fails, when the lookup is
 * cancelled, or when it throws; other exceptions are logged. Both GetCity and
 * GetLocationWithPlaces throw NotImplementedException and point callers to GetReverseGeocode.
 */
using System;
using System.Threading.Tasks;
using Com.Here.Android.Mpa.Common;
using Com.Here.Android.Mpa.Search;
using Dallelin.Droid.HereSdkHelper;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.HereLibMapProvider))]
namespace Dallelin.Droid
{
    public class HereLibMapProvider : IMapService
    {
        public HereLibMapProvider()
        {
        }

        [Obsolete]
        public Task<string> GetCity(Location loc)
        {
            throw new NotImplementedException("use GetReverseGeocode instead");
        }

        public Task<ILocationOrPlace> GetLocationWithPlaces()
        {
            throw new NotImplementedException("use GetReverseGeocode instead");
        }


        /// <summary>
        /// A null address, an error callback and a failed Execute all cancel the task, so each of
        /// them ends here quietly as null through the TaskCanceledException catch.
        /// </summary>
        public async Task<ILocationOrPlace> GetReverseGeocode(Location loc)
        {
            try
            {
                if (await HereLibInitializer.InitHereLibIfNecessary())
                {
                    return await GetreverseGecodeFromhereLib(loc);
                }
            }
            catch (TaskCanceledException)
            {
            }
            catch (Exception e)
            {
                Logger.LogException(e);
            }

            return null;
        }

        Task<ILocationOrPlace> GetreverseGecodeFromhereLib(Location loc)
        {
            try
            {
                var taskcomp = new TaskCompletionSource<ILocationOrPlace>();
                // The queried coordinate is kept and passed along with the address, so the result
                // carries the position that was asked for.
                GeoCoordinate geocoord = new GeoCoordinate(loc.Coordinate.Latitude, loc.Coordinate.Longitude);
                var req = new Com.Here.Android.Mpa.Search.ReverseGeocodeRequest(geocoord);

                // The listener reports a null address as a cancellation rather than an empty
                // result.
                Action<Com.Here.Android.Mpa.Search.Address> success = (adr) =>
                {
                    if (adr != null)
                    {
                        var resp = new LocationPredictionFromHereSdk(adr, geocoord);
                        taskcomp.SetResult(resp);
                    }
                    else
                    {
                        taskcomp.SetCanceled();
                    }
                };

                Action<ErrorCode> error = (err) =>
                {
                    var msg = "Error while resting here sdk " + err;
                    Logger.Log(LogLevel.Error, msg);
                    taskcomp.SetCanceled();
                };

                var errorcode = req.Execute(new ReverseGeocoderListener(success, error));
                // A non-None code from Execute cancels the task right away; the SDK error is only
                // logged.
                if (errorcode != ErrorCode.None)
                {
                    var msg = "Error while resting here sdk " + errorcode;
                    UIServices.Logger.Log(msg);
                    taskcomp.SetCanceled();
                }
                // The task completes later, when the listener calls back.
                return taskcomp.Task;
            }
            catch (Exception e)
            {
                UIServices.Logger.LogException(e);
            }
            // Reached only after an exception was logged.
            return null;
        }
    }
}
