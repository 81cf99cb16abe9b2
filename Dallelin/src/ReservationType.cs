/*
 * Splits reservations into Future and past ones.
 */
namespace Dallelin
{
    public enum ReservationType
    {
        Future,
        past
    }
}
