using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The driver's position for the tracked offer group: X is the longitude, Y the latitude.
    /// </summary>
    [DataContract]
    public class PositionMessage
    {
        [DataMember(Name = "x")]
        public double X;

        [DataMember(Name = "y")]
        public double Y;
    }
}
