using System.Collections.Generic;

namespace Dallelin
{
    /// <summary>
    /// The user's alerts; the server sends a plain JSON array.
    /// </summary>
    public class AlertList : List<Alert>
    {
    }
}
