namespace Dallelin {
    /// <summary>
    /// Defines the mode of transition to contract acceptance. It can mean the requirement to explicitly agree terms and conditions
    /// or it can request to accept silently.
    /// </summary>
    public enum ContractAcceptanceMode {
        /// <summary>
        /// Do not allow transition until acceptance is completed.
        /// </summary>
        Compulsory,
        /// <summary>
        /// Just notify on the new contract, and possibly allow transition.
        /// </summary>
        Optional
    }
}
