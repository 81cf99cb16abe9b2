namespace Dallelin {


    /// <summary>
    /// Common app-related calls
    /// </summary>
    public interface IAppInfo {

        /// <summary>
        /// Platform-specific app values; AppRegion ties to the Europe/Africa profile enum.
        /// </summary>
        string GetGoogleAPISKey();
        string GetVersion();
        AppRegion GetAppRegion();

        /// <summary>
        /// Kill the app
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Gets the api service client Id string
        /// </summary>
        string AppClientId();

        /// <summary>
        /// device culture (officially Device.Culture)
        /// </summary>
        string ServerDomainName(string language);

        /// <summary>
        /// Current culture mapped to a default country
        /// </summary>
        CountryValue StartupCountry();

        /// <summary>
        /// Current culture or default App language
        /// </summary>
        /// <returns>example: "en" or "hu"</returns>
        string StartupLanguage();

        /// <summary>
        /// People with multiple currencies aren't covered well, static translation may work
        /// </summary>
        string StartupCurrency();

        /// <summary>
        /// Platform-supplied top device margin as an integer, for callers to apply in layout.
        /// </summary>
        int GetTopDeviceMargin();
    }
}
