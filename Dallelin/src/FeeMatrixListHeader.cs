/*
 * Groups fee matrix list elements under a city name for grouped display.
 */
using System.Collections.Generic;

namespace Dallelin
{
    public class FeeMatrixListHeader : List<FeeMatrixListElement>
    {
        public string City { get; set; }
    }
}
