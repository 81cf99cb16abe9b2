using System;
using Android.Gms.Location;

namespace Dallelin.Droid
{
    // Moved here from Dallelin/src/Droid/FusedLocationBackgroundService.cs, whose service class is the later
    // (.NET MAUI) head's.
    /// <summary>
    /// FusedLocationProvider's Callback method. We have to override this to process new locations
    /// </summary>
    public class FusedLocationCallback : LocationCallback
    {
        public Action<Android.Locations.Location> NewLocation;
        /// <summary>
        /// This is called when there is a new location available
        /// </summary>
        /// <param name="result"></param>
        public override void OnLocationResult(LocationResult result)
        {
            base.OnLocationResult(result);
            // Only the latest location of a batched result is forwarded; NewLocation must be set
            // before updates are requested.
            NewLocation(result.LastLocation);
        }
    }
}
