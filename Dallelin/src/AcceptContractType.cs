using System;

namespace Dallelin {
    /// <summary>
    /// Enum to specify the contract acceptance type.
    /// </summary>
    public enum AcceptContractType {
        /// <summary>
        /// Indicates invalid state.
        /// </summary>
        none,
        /// <summary>
        /// Indicates the acceptance of GDPR.
        /// </summary>
        login,
        /// <summary>
        /// Indicates the acceptance of the contact form properties.
        /// </summary>
        message,
        /// <summary>
        /// Indicates the acceptance of the invoice form properties.
        /// </summary>
        invoice,
        /// <summary>
        /// Indicates the acceptance of pick-up and drop-off from user's collection.
        /// </summary>
        addressForward
    }
}
