/*
 * Selects which departure or arrival field a converter formats.
 */
namespace Dallelin
{
    public enum CarOfferStackedConvertType
    {
        Departure,
        Arrival,
        DepartureTime,
        ArrivalTime
    }
}
