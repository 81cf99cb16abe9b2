using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The search request; it travels as JSON in the query string of /search/. Coordinates are
    /// "lat|lon" with a decimal point. Without SetDate no date is sent and all dates match.
    /// </summary>
    [DataContract]
    public class SendSearchMessage : BasicSearch
    {
        [DataMember(Name = "from_district")]
        public string FromDistrict { get; set; }

        [DataMember(Name = "from_country")]
        public string FromCountry { get; set; }

        [DataMember(Name = "from_coordinates")]
        public string FromCoordinates { get; set; }

        [DataMember(Name = "to_district")]
        public string ToDistrict { get; set; }

        [DataMember(Name = "to_country")]
        public string ToCountry { get; set; }

        [DataMember(Name = "to_coordinates")]
        public string ToCoordinates { get; set; }

        /// <summary>
        /// yyyy-MM-dd, set through SetDate.
        /// </summary>
        [DataMember(Name = "date", EmitDefaultValue = false)]
        string date;

        /// <summary>
        /// Days searched on both sides of the date.
        /// </summary>
        [DataMember(Name = "surround_days")]
        public int SurroundDays { get; set; }

        [DataMember(Name = "page_exact")]
        public int PageExact { get; set; }

        [DataMember(Name = "page_surrounding")]
        public int PageSurrounding { get; set; }

        [DataMember(Name = "search_surround_on")]
        public bool SearchSurroundOn { get; set; }

        /// <summary>
        /// Search around the device position: XCoordinate is the longitude, YCoordinate the
        /// latitude, SearchRadius in km.
        /// </summary>
        [DataMember(Name = "right_now_search")]
        public bool RightNowSearch { get; set; }

        [DataMember(Name = "search_radius")]
        public int SearchRadius { get; set; }

        [DataMember(Name = "x_coordinate")]
        public double XCoordinate { get; set; }

        [DataMember(Name = "y_coordinate")]
        public double YCoordinate { get; set; }

        public void SetDate(DateTime date)
        {
            this.date = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
