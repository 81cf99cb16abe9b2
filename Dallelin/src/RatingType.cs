/*
 * Rating categories for drivers and passengers, each with a failed variant.
 */
namespace Dallelin
{
    public enum RatingType
    {
        Driver, Passenger, FailedDriver, FailedPassenger
    }
}
