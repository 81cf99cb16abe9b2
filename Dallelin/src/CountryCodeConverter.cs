using System.Collections.Generic;

namespace Dallelin
{
    /// <summary>
    /// Turns the map service's 3-letter country codes ("HUN") into the app's 2-letter ones ("hu").
    /// </summary>
    public static class CountryCodeConverter
    {
        // The countries the app offers.
        static readonly Dictionary<string, string> Codes = new Dictionary<string, string>
        {
            { "HUN", "hu" }, { "ALB", "al" }, { "AND", "ad" }, { "AUT", "at" }, { "AZE", "az" }, { "BEL", "be" },
            { "BIH", "ba" }, { "BGR", "bg" }, { "CZE", "cz" }, { "DNK", "dk" }, { "EST", "ee" }, { "BLR", "by" },
            { "FIN", "fi" }, { "FRA", "fr" }, { "GIB", "gi" }, { "GRC", "gr" }, { "GEO", "ge" }, { "NLD", "nl" },
            { "HRV", "hr" }, { "IRL", "ie" }, { "POL", "pl" }, { "LVA", "lv" }, { "LIE", "li" }, { "LTU", "lt" },
            { "LUX", "lu" }, { "MKD", "mk" }, { "MDA", "md" }, { "MCO", "mc" }, { "MNE", "me" }, { "GBR", "gb" },
            { "DEU", "de" }, { "NOR", "no" }, { "ITA", "it" }, { "ARM", "am" }, { "RUS", "ru" }, { "PRT", "pt" },
            { "ROU", "ro" }, { "SMR", "sm" }, { "ESP", "es" }, { "CHE", "ch" }, { "SWE", "se" }, { "SRB", "rs" },
            { "SVK", "sk" }, { "SVN", "si" }, { "TUR", "tr" }, { "UKR", "ua" }, { "GHA", "gh" }
        };

        /// <summary>
        /// An empty code, or one of a country the app does not offer, gives "".
        /// </summary>
        public static string GetTwoLetterCountryCodefrom3LetterCountry(string threeLetterCode)
        {
            if (string.IsNullOrEmpty(threeLetterCode))
            {
                return "";
            }

            return Codes.TryGetValue(threeLetterCode.ToUpperInvariant(), out string twoLetterCode) ? twoLetterCode : "";
        }
    }
}
