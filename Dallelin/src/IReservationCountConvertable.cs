/*
 * Contract exposing a reservation count and whether the item is a packet.
 */
namespace Dallelin
{
    public interface IReservationCountConvertable
    {
        int ReservationCount { get; }
        bool IsPacket { get; }
    }
}
