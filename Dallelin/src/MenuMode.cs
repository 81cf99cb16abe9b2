namespace Dallelin
{
    /// <summary>
    /// Driver is 0, so it is the default value.
    /// </summary>
    public enum MenuMode
    {
        Driver, Passenger,
        // Names the side menu uses for the same two modes.
        Driver_3 = Driver, Passenger_1_2 = Passenger
    }
}
