using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// Places the map service does not suggest well, added to place suggestions. Also kept in the
    /// local POI cache file.
    /// </summary>
    [DataContract]
    public class AutoCompletePoiList
    {
        [DataMember(Name = "MissingPoisBegin")]
        public List<CompanyPoi> MissingPoisBegin;

        [DataMember(Name = "MissingPoisEnd")]
        public List<CompanyPoi> MissingPoisEnd;
    }

    /// <summary>
    /// One such place, with what AutoSuggestionPOI needs.
    /// </summary>
    [DataContract]
    public class CompanyPoi
    {
        [DataMember(Name = "city")]
        public string City;

        /// <summary>
        /// Two-letter code, lower case.
        /// </summary>
        [DataMember(Name = "country_code")]
        public string CountryCode;

        [DataMember(Name = "latitude")]
        public double Latitude;

        [DataMember(Name = "longitude")]
        public double Longitude;

        [DataMember(Name = "description")]
        public string Description;

        /// <summary>
        /// Letters to type before the place is offered.
        /// </summary>
        [DataMember(Name = "minimal_letters")]
        public int MinimalLetters;

        /// <summary>
        /// Another spelling that also finds the place; may be missing.
        /// </summary>
        [DataMember(Name = "alternate")]
        public string Alternate;

        public AutoSuggestionPOI ToAutoCompletePoi()
        {
            return new AutoSuggestionPOI(City, CountryCode, Latitude, Longitude, Description, MinimalLetters, Alternate ?? "");
        }
    }
}
