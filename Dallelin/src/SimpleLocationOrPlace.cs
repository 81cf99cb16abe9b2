using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// A place known by its city, with or without coordinates: a city name restored from a saved
    /// search or alert, or a predefined place (AutoSuggestionPOI). It has no district or address,
    /// and FetchDetails returns the same object.
    /// </summary>
    public class SimpleLocationOrPlace : ILocationOrPlace
    {
        public string FullString { get; private set; }
        public string FullDescription { get; private set; }
        public string FullDescriptionHtml { get; private set; }

        private readonly string city;
        private readonly string countryCode;
        private readonly bool hasCoordinate;
        private readonly double latitude;
        private readonly double longitude;

        /// <summary>
        /// A city name only; "" gives an empty place.
        /// </summary>
        public SimpleLocationOrPlace(string city)
        {
            this.city = city ?? "";
            countryCode = "";
            FullString = FullDescription = FullDescriptionHtml = this.city;
        }

        public SimpleLocationOrPlace(string city, string twoLetterCountryCode, double latitude, double longitude, string fullDescription)
        {
            this.city = city ?? "";
            countryCode = twoLetterCountryCode ?? "";
            this.latitude = latitude;
            this.longitude = longitude;
            hasCoordinate = true;
            FullString = this.city;
            FullDescription = FullDescriptionHtml = fullDescription;
        }

        /// <summary>
        /// A copy of place offered as a suggestion for query: the HTML description shows the
        /// typed part in bold.
        /// </summary>
        public SimpleLocationOrPlace(SimpleLocationOrPlace place, string query)
        {
            city = place.city;
            countryCode = place.countryCode;
            latitude = place.latitude;
            longitude = place.longitude;
            hasCoordinate = place.hasCoordinate;
            FullString = place.FullString;
            FullDescription = place.FullDescription;
            FullDescriptionHtml = HereLibHelperTools.GetMissingPOIDescriptionHtml(place.FullDescription, null, query);
        }

        public string GetCityOnly()
        {
            return city;
        }

        public string GetCountryOnly()
        {
            return countryCode;
        }

        public string GetDistrict()
        {
            return "";
        }

        public string GetAddressPart()
        {
            return "";
        }

        public bool HasCoordinate()
        {
            return hasCoordinate;
        }

        public double GetLatitude()
        {
            return latitude;
        }

        public double GetLongitude()
        {
            return longitude;
        }

        public Task<ILocationOrPlace> FetchDetails()
        {
            return Task.FromResult((ILocationOrPlace)this);
        }

        public override string ToString()
        {
            return FullString;
        }
    }
}
