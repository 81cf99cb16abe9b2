/*
 * Two new-ad conversion modes: Departure and Arrival.
 */
namespace Dallelin
{
    public enum NewAdConverterTypes
    {
        Departure,
        Arrival
    }
}
