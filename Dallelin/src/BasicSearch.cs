using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The search fields that a saved search keeps. Hours 0 to 0 (or 0 to 24) mean the whole day,
    /// and 0 for MaxFare or MinFreeSpaces means no limit.
    /// </summary>
    [DataContract]
    public class BasicSearch
    {
        [DataMember(Name = "from")]
        public string From { get; set; }

        [DataMember(Name = "to")]
        public string To { get; set; }

        [DataMember(Name = "driver_name")]
        public string DriverName { get; set; }

        [DataMember(Name = "from_hour")]
        public int FromHour { get; set; }

        [DataMember(Name = "to_hour")]
        public int ToHour { get; set; }

        [DataMember(Name = "max_fare")]
        public int MaxFare { get; set; }

        [DataMember(Name = "min_free_spaces")]
        public int MinFreeSpaces { get; set; }

        [DataMember(Name = "woman_flag")]
        public SearchFilterEnum WomanFlag { get; set; }

        [DataMember(Name = "highway_flag")]
        public SearchFilterEnum HighWayFlag { get; set; }

        [DataMember(Name = "professional_flag")]
        public SearchFilterEnum ProfessionalFlag { get; set; }

        [DataMember(Name = "comfort_flag")]
        public SearchFilterEnum ComfortFlag { get; set; }

        [DataMember(Name = "bike_flag")]
        public SearchFilterEnum BikeFlag { get; set; }

        [DataMember(Name = "animal_flag")]
        public SearchFilterEnum AnimalFlag { get; set; }

        /// <summary>
        /// True when the hours limit the day, i.e. they are not 0 to 0 or 0 to 24.
        /// </summary>
        public bool IsFromToFilled => FromHour != 0 || (ToHour != 0 && ToHour != 24);
    }
}
