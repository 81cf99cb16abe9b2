using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
    /// <summary>
    /// A new rating of a travel partner, under the keys of Rating. Qualities holds the qualities
    /// rated good (RatingFlag bits).
    /// </summary>
    [DataContract]
    public class SendRatingMessage
    {
        [DataMember(Name = "rating_rated_userbase_id")]
        public int RatedID { get; set; }

        [DataMember(Name = "rating_caroffer_id")]
        public int CarOfferID { get; set; }

        [DataMember(Name = "rating_flag")]
        [JsonConverter(typeof(BoolIntJsonConverter))]
        public bool TripSuccess { get; set; }

        [DataMember(Name = "rating_value")]
        public RatingValueEnum RatingValue { get; set; }

        [DataMember(Name = "rating_quality")]
        public RatingFlag Qualities { get; set; }

        [DataMember(Name = "rating_comment")]
        public string Text { get; set; }
    }
}
