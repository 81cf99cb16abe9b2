/*
 * Data contracts for a booking fee message: price, distance and currency, plus departure and
 * arrival way points that each hold a city and country code.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dallelin
{
    [DataContract]
    public class BookingFeeWayPoint
    {
        [DataMember (Name = "city")]
        public string City;

        [DataMember (Name = "country_code")]
        public string CountryCode;

    }

    [DataContract]
    public class BookingFeeMessage
    {
        [DataMember (Name = "price")]
        public int Price;

        [DataMember (Name = "distance")]
        public int Distance;

        [DataMember (Name = "currency")]
        public string Currency;

        /// <summary>
        /// The departure and arrival keys each deserialize into a nested BookingFeeWayPoint object.
        /// </summary>
        [DataMember (Name = "caroffer_departure")]
        public BookingFeeWayPoint From;

        [DataMember (Name = "caroffer_arrival")]
        public BookingFeeWayPoint To;
    }
}
