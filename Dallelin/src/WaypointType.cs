// Type of the WayPoint. Can be combined with binary 'or'
namespace Dallelin
{
    /// <summary>
    /// HopOnOff takes the next implicit value, 3, which equals HopOn | HopOff.
    /// </summary>
    public enum WayPointType
    {
        HopOn = 1,
        HopOff = 2,
        HopOnOff,

    }
}
