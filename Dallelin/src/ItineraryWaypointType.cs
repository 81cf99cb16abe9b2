/*
 * How a waypoint takes part in an itinerary, with explicit values 0 to 2; NotIncluded is the
 * default.
 */
namespace Dallelin
{
    public enum ItineraryWaypointType
    {
        NotIncluded = 0,

        StartStop = 1,

        InnerStop = 2
    }
}
