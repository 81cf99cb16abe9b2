/*
 * Role of a waypoint stop: Departure, Arrival or MidStop.
 */
namespace Dallelin
{
    public enum WaypointStopType
    {
        Departure,
        Arrival,
        MidStop
    }
}
