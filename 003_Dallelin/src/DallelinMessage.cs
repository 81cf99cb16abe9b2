namespace Dallelin
{
    /// <summary>
    /// Parameterless callback.
    /// </summary>
    public delegate void WRAction();

    /// <summary>
    /// Unknown is 0, so it is the default value.
    /// </summary>
    public enum TrackingStatus
    {
        Unknown, Accepted, Denied
    }

    public enum LastMessageType
    {
        luggage, other
    }
}
