/*
 * Vehicle amenity flags; Smoking | Animal is 5.
 */
using System;

namespace Dallelin
{
    [Flags]
    public enum VehicleFlag
    {
        None = 0,
        Smoking = 1,
        AirConditioning = 2,
        Animal = 4,
    }
}
