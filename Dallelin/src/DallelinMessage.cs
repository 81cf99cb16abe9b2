/*
 * Declares a parameterless callback delegate plus tracking-status and last-message-type enums.
 */
namespace Dallelin
{
    public delegate void WRAction();

    public enum TrackingStatus
    {
        Unknown, Accepted, Denied, NotDetermined
    }

    public enum LastMessageType
    {
        luggage, other
    }
}
