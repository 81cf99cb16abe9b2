/*
 * Rating aspect bit flags, each a distinct power of two; COMFORT | SAFETY is 9.
 */
using System;

namespace Dallelin
{
    [Flags]
    public enum RatingFlag
    {
        NONE = 0,
        COMFORT = 1,
        PUNCTALITY = 2,
        POLITE = 4,
        SAFETY = 8,
        COMMUNICATION = 16,
        FLEXIBILITY = 32,
    }
}
