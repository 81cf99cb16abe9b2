/*
 * Base for places built from HereLib results, exposing display strings, city, country, district,
 * street address and coordinates through ILocationOrPlace. Subclasses set these through two fill
 * methods and supply FetchDetails. FillFromSuggestionOnly uses a prediction alone and sets only
 * the descriptions and coordinates. FillFromAddress uses a resolved address plus an optional
 * prediction and sets every field. Both fill methods turn an unaccented "Kecskemet" into
 * "Kecskemét". A Liszt Ferenc airport prediction replaces the city and labels with the airport
 * name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Dallelin
{
    public abstract class HereLibLocationOrPlaceBase : ILocationOrPlace
    {
        /// <summary>
        /// Short label returned by ToString, such as the city plus its district.
        /// </summary>
        public string FullString { get; set; } = "";
        public string FullDescription {  get; set; } = "";
        public string FullDescriptionHtml { get; set; } = "";

        /// <summary>
        /// Start empty, so the getters return "" for any field a fill method did not set.
        /// </summary>
        protected string City = "";
        private string CountryCode = "";
        private string District = "";
        private string OtherAddress = "";

        protected double latit;
        protected double longit;

        public HereLibLocationOrPlaceBase()
        {

        }

        public string GetAddressPart()
        {
            return OtherAddress;
        }

        public string GetCityOnly()
        {
            return City;
        }

        public string GetCountryOnly()
        {
            return CountryCode;
        }

        public string GetDistrict()
        {
            return District;
        }

        public double GetLatitude()
        {
            return latit;
        }

        public double GetLongitude()
        {
            return longit;
        }

        public abstract System.Threading.Tasks.Task<ILocationOrPlace> FetchDetails();

        public bool HasCoordinate()
        {
            return true;
        }

        /// <summary>
        /// Leaves city, country, district and address untouched.
        /// </summary>
        protected void FillFromSuggestionOnly(HereLibPredictionWrapper wrapper)
        {
            FullDescription = HereLibHelperTools.GetHereLibSuggestionDescription(wrapper.Title, wrapper.Vicinity);
            FullDescriptionHtml = HereLibHelperTools.GetHereLibSuggestionDescriptionHtml(wrapper.HighlightedTitle, wrapper.HighlightedVicinity, wrapper.Title);
            FullString = wrapper.Title;
            // The fix runs only when the whole title is "kecskemet", ignoring case. The
            // descriptions then have every case-sensitive "Kecskemet" replaced.
            if (FullString.ToLower() == "kecskemet") // kecskemét bug
            {
                FullString = "Kecskemét";
                FullDescription = FullDescription.Replace("Kecskemet", "Kecskemét");
                FullDescriptionHtml = FullDescriptionHtml.Replace("Kecskemet", "Kecskemét");
            }
            this.latit = wrapper.Latitude;
            this.longit = wrapper.Longitude;
        }

        protected void FillFromAddress(HereLibPredictionWrapper suggest, HereLibAdressWrapper adr, double lat, double longi)
        {
            latit = lat;
            longit = longi;
            City = adr.City;
            // The fix changes only City. The district lookup below still receives the unfixed
            // adr.City.
            if (adr.City.ToLower() == "kecskemet") // kecskemét bug
            {
                City = "Kecskemét";
            }
            FullString = City;
            // District is set only when SeparateCityAndDistrictHereLib knows the city. Example: if
            // it returns "XI" for Budapest, FullString becomes "Budapest XI".
            if (!string.IsNullOrEmpty(adr.District))
            {
                string sep = HereLibHelperTools.SeparateCityAndDistrictHereLib(adr.City, adr.District);
                if (sep != null)
                {
                    District = sep;
                    FullString = FullString + " " + District;
                }
            }

            // The HTML description gets the same plain text, with "<br/>" turned into ", " and any
            // district appended.
            string desc = adr.Text.Replace("<br/>", ", ");
            if (!string.IsNullOrEmpty(District))
            {
                desc = desc + ", " + District;
            }
            FullDescription = desc;
            FullDescriptionHtml = desc;

            // The house number is added after the street only when one is present.
            OtherAddress = adr.Street;
            if (!string.IsNullOrEmpty(adr.HouseNumber))
            {
                OtherAddress = OtherAddress + " " + adr.HouseNumber;
            }
            // Stores the two-letter country code converted from the address's three-letter code.
            CountryCode = CountryCodeConverter.GetTwoLetterCountryCodefrom3LetterCountry(adr.CountryCode);
            if (suggest != null)
            {
                // For a prediction that is not a city, street or administrative area, its title
                // becomes the address part, with "Budapest-" removed. Example: "Budapest-Nyugati
                // pályaudvar" becomes "Nyugati pályaudvar".
                if (!suggest.Category.ToLower().Contains("city") && !suggest.Category.ToLower().Contains("street") && !suggest.Category.ToLower().Contains("administrative"))
                {
                    OtherAddress = suggest.Title.Replace("Budapest-", "");
                }
                if (suggest.Title.ToLower().Contains("liszt ferenc"))
                {
                    // Accepts "repülőtér" spelled with either "ô" or "ő".
                    if (suggest.Title.ToLower().Contains("repülôtér") || suggest.Title.ToLower().Contains("repülőtér"))
                    {
                        City = "Liszt Ferenc Repülőtér";
                        District = "";
                        FullString = "Liszt Ferenc Repülőtér";
                        FullDescription = FullString;
                        OtherAddress = "";
                    }
                }
            }
        }

        public override string ToString()
        {
            return FullString;
        }
    }

    /// <summary>
    /// Holds one suggestion with every string normalized by FixHereLibString. The constructor takes
    /// the title, highlighted title, vicinity, highlighted vicinity, category and coordinates, in
    /// that order.
    /// </summary>
    public class HereLibPredictionWrapper
    {
        public readonly string Title;
        public readonly string Vicinity;
        public readonly string HighlightedTitle;
        public readonly string HighlightedVicinity;
        public readonly string Category;
        public readonly double Latitude;
        public readonly double Longitude;

        public HereLibPredictionWrapper(string tit, string hltit, string vic, string hlvic, string cat, double lat, double longi)
        {
            this.Title = HereLibHelperTools.FixHereLibString(tit);
            this.HighlightedTitle = HereLibHelperTools.FixHereLibString(hltit);
            this.Vicinity = HereLibHelperTools.FixHereLibString(vic);
            this.HighlightedVicinity = HereLibHelperTools.FixHereLibString(hlvic);
            this.Category = HereLibHelperTools.FixHereLibString(cat);
            this.Latitude = lat;
            this.Longitude = longi;
        }
    }
    /// <summary>
    /// Holds one resolved address with every string normalized by FixHereLibString. The country
    /// code is the three-letter form that FillFromAddress converts.
    /// </summary>
    public class HereLibAdressWrapper
    {
        public readonly string CountryCode;
        public readonly string City;
        public readonly string District;
        public readonly string Street;
        public readonly string HouseNumber;
        public readonly string Text;

        public HereLibAdressWrapper(string cc, string cit, string distr, string str, string hnumber, string text)
        {
            this.City = HereLibHelperTools.FixHereLibString(cit);
            this.CountryCode = HereLibHelperTools.FixHereLibString(cc);
            this.District = HereLibHelperTools.FixHereLibString(distr);
            this.Street = HereLibHelperTools.FixHereLibString(str);
            this.HouseNumber = HereLibHelperTools.FixHereLibString(hnumber);
            this.Text = HereLibHelperTools.FixHereLibString(text);
        }
    }
}
