namespace Dallelin
{
    /// <summary>
    /// Card payment state of a booking. None is 0, the default: nothing to pay by card.
    /// GotoPaid waits for the passenger's payment and is cancelled by the server if it does not
    /// arrive in time.
    /// </summary>
    public enum ReservationStatus
    {
        None = 0,
        GotoPaid = 1,
        Paid = 2
    }
}
