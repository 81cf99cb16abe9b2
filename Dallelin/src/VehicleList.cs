using System.Collections.Generic;

namespace Dallelin
{
    /// <summary>
    /// The user's vehicles; the server sends a plain JSON array.
    /// </summary>
    public class VehicleList : List<Vehicle>
    {
    }
}
