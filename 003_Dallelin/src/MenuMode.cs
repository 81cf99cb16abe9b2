namespace Dallelin
{
    /// <summary>
    /// Driver is 0, so it is the default value.
    /// </summary>
    public enum MenuMode
    {
        Driver, Passenger
    }
}
