/*
 * A rating record read from the server's JSON, with each property mapped to a server field name
 * through DataMember. The rating flag is converted between integer and bool by
 * BoolIntJsonConverter, and the answer can be set or cleared locally with a change notification so
 * that bound views update.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Xamarin.Forms;
using Vernacular;
using Common;

namespace Dallelin
{
    [DataContract]
    public class Rating : BaseModel, IContentText
    {
        [DataMember(Name = "rating_id")]
        public int ID { get; set; }
        [DataMember(Name = "rating_rater_userbase_id")]
        public int RaterID { get; set; }
        [DataMember(Name = "rating_rater_userbase_login")]
        public string RaterName { get; set; }
        [DataMember(Name = "rating_rated_userbase_id")]
        public int RatedID { get; set; }
        [DataMember(Name = "rating_flag")]
        [Newtonsoft.Json.JsonConverter(typeof(BoolIntJsonConverter))]
        public bool TripSuccess { get; set; }
        [DataMember(Name = "rating_value")]
        public RatingValueEnum RatingValue { get; set; }
        /// <summary>
        /// With EmitDefaultValue false, an offer ID of 0 is left out of serialized output.
        /// </summary>
        [DataMember(Name = "rating_caroffer_id", EmitDefaultValue = false)]
        public int CarOfferID { get; set; }
        [DataMember(Name = "rating_comment")]
        public string Text { get; set; }
        [DataMember(Name = "rating_answer")]
        public string Answer { get; set; }
        [DataMember(Name = "rating_date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Both null and an empty answer count as none; NewAnswer and AnswerDeleted notify only
        /// "Answer", not HasAnswer.
        /// </summary>
        public bool HasAnswer { get { return !string.IsNullOrEmpty(Answer); } }

        public void NewAnswer(string text)
        {
            Answer = text;
            OnPropertyChanged("Answer");
        }

        public void AnswerDeleted()
        {
            Answer = null;
            OnPropertyChanged("Answer");
        }
    }
}
