/*
 * Message thread direction flags; All is 3, Incoming (1) and Outgoing (2) combined.
 */
using System;

namespace Dallelin
{
    [Flags]
    public enum MessageThreadType
    {
        Incoming = 1,
        Outgoing = 2,
        All = 3
    }
}
