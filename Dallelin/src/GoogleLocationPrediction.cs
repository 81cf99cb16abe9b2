using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// Address information, received from the server
    /// Terms: query string, divided by commas to components plus an ID associated for each component.
    /// </summary>
    [DataContract]
    public class Term
    {
        /// <summary>
        /// Start position
        /// </summary>
        [DataMember(Name = "offset")]
        public int Offset;

        /// <summary>
        /// Address part value
        /// </summary>
        [DataMember(Name = "value")]
        public string Value;
    }

    /// <summary>
    /// Type names compared verbatim against a prediction's Types list.
    /// </summary>
    public class LocationTypes
    {
        public static string Sublocality = "sublocality";
        public static string Locality = "locality";
        public static string SublocalityLevel1 = "sublocality_level_1";
        public static string Political = "political";
        public static string Geocode = "geocode";
    }

    /// <summary>
    /// Autocomplete suggestion that carries text only. It has no coordinates, and FetchDetails
    /// returns the same object.
    /// </summary>
    [DataContract]
    public class GoogleLocationPrediction : ILocationOrPlace
    {
        /// <summary>
        /// Full location description
        /// </summary>
        [DataMember(Name = "description")]
        public string FullDescription { get; set; }
            
        /// <summary>
        /// Description divided to address compoenents (city, district, country etc)
        /// </summary>
        [DataMember(Name = "terms")]
        public List<Term> Terms;

        /// <summary>
        /// Location hierarchy, sent by Google
        /// </summary>
        [DataMember(Name = "types")]
        public List<string> Types;

        public string FullDescriptionHtml
        {
            get
            {
                return this.FullDescription;
            }
        }

        public string FullString
        {
            get
            {
                return this.FullDescription;
            }
        }

        /// <summary>
        /// Convert object to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return FullDescription;
        }

        /// <summary>
        /// This place has no address details (pattern function)
        /// </summary>
        /// <returns>empty string.</returns>
        public string GetAddressPart()
        {
            // this search result has no address part
            return "";
        }

        /// <summary>
        /// Gets the country only, when the description has exactly two parts.
        /// </summary>
        /// <returns>Country in current language</returns>
        public string GetCountryOnly()
        {
            // Only a two-term description is taken as having a country part, returned from the
            // second term. Any other term count gives null.
            if (this.Terms.Count == 2)
            {
                return this.Terms[1].Value;   
            }
            else
            {
                return null; // hide the country
            }
        }

        /// <summary>
        /// Determines whether this location object contains the predefined type or not
        /// </summary>
        /// <returns><c>true</c> if this instance has type the specified type; otherwise, <c>false</c>.</returns>
        /// <param name="type">Type.</param>
        public bool HasType(string type)
        {
            return this.Types.Contains(type);
        }

        /// <summary>
        /// Return only the city name, or the city with its district for district results
        /// </summary>
        /// <returns>The city only.</returns>
        public string GetCityOnly()
        {
            // Budapest and Accra districts keep their full description without the country
            if (this.Terms.Count > 0)
            {
                // IndexOf > 0 requires the word after the first character. Both country suffixes
                // are stripped, so a district keeps its city and district name.
                if (this.FullDescription.ToLower().IndexOf("kerület") > 0 && this.HasType(LocationTypes.SublocalityLevel1))
                {
                    return this.FullDescription.Replace(", Magyarország", "").Replace(", Hungary", "");
                }
                else if (this.FullDescription.ToLower().IndexOf("district") > 0 && this.Terms[0].Value.Contains("Accra") && this.HasType(LocationTypes.Locality))
                {
                    // An Accra district result keeps its full description minus the country.
                    return this.FullDescription.Replace(", Ghana", "");
                }
                else
                {
                    // Any other result is reduced to its first term.
                    return this.Terms[0].Value;
                }
            }                

            // With no terms, the full description is used.
            return this.FullDescription;
        }

        /// <summary>
        /// This place has no subplaces (pattern function)
        /// </summary>
        /// <returns>empty string.</returns>
        public string GetDistrict()
        {
            return "";
        }

        /// <summary>
        /// This place has no coordinate (pattern function)
        /// </summary>
        /// <returns><c>false</c>.</returns>
        public bool HasCoordinate()
        {
            // Callers have to check this before using GetLatitude and GetLongitude, which return
            // 0.
            return false;
        }

        /// <summary>
        /// This place has no coordinate (pattern function)
        /// </summary>
        /// <returns><c>0</c>.</returns>
        public double GetLongitude()
        {
            return 0;
        }

        /// <summary>
        /// This place has no coordinate (pattern function)
        /// </summary>
        /// <returns><c>0</c>.</returns>
        public double GetLatitude()
        {
            return 0;
        }

        /// <summary>
        /// This place class has no details to fetch. Simply return.
        /// </summary>
        /// <returns><c>The details.</c></returns>
        public Task<ILocationOrPlace> FetchDetails()
        {
            // Already complete, so it returns itself without a request.
            return Task.FromResult((ILocationOrPlace)this);
        }
    }
}
