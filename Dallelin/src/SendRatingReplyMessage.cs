using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The rated user's answer to a rating.
    /// </summary>
    [DataContract]
    public class SendRatingReplyMessage
    {
        [DataMember(Name = "rating_id")]
        public int RatingID { get; set; }

        [DataMember(Name = "rating_answer")]
        public string Answer { get; set; }
    }
}
