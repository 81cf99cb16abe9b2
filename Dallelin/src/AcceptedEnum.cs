using System;

namespace Dallelin {
    /// <summary>
    /// Enum used for stored value of reservation's confirmation.
    /// </summary>
    public enum AcceptedEnum {
        /// <summary>
        /// Indicates initial state, means no value has been chosed yet.
        /// </summary>
        Unselected,
        /// <summary>
        /// Indicates that reservation has been rejected by driver(s).
        /// </summary>
        NotAccepted,
        /// <summary>
        /// Indicates operation has been successful.
        /// </summary>
        Accepted
    }
}
