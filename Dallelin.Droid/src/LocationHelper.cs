using System;
using Android.Locations;
namespace Dallelin.Droid
{
    /// <summary>
    /// helper to convert native location to gpx location
    /// </summary>
    public static class LocationHelper
    {
        /// <summary>
        /// convert a native android location to gpx location (Dallelin App)
        /// </summary>
        /// <param name="location">native android location</param>
        /// <returns>gpx location for Dallelin App</returns>
        public static global::Dallelin.Location ToGpxLocation(Android.Locations.Location location)
        {
            // Android Time is milliseconds since the Unix epoch in UTC. For example, 90000 gives
            // 1970-01-01 00:01:30 UTC.
            var loc = new Dallelin.Location
            {
                Timestamp = new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds(location.Time),
                Coordinate = new Dallelin.Coordinate(location.Latitude, location.Longitude),
            };
            // Values the fix does not carry are left unset on the model. Altitude is narrowed from
            // double to float.
            if (location.HasAltitude)
                loc.Altitude = Convert.ToSingle(location.Altitude);
            if (location.HasBearing)
                loc.Course = location.Bearing;
            if (location.HasSpeed)
                loc.Speed = location.Speed;
            if (location.HasAccuracy)
                loc.HorizontalAccuracy = location.Accuracy;
            return loc;
        }
    }
}
