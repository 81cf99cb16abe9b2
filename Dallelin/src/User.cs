using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
    /// <summary>
    /// A user's profile as the server sends it. Not the session: that is LocalUser.
    /// </summary>
    [DataContract]
    public class User
    {
        [DataMember(Name = "userbase_id")]
        public int ID { get; set; }

        [DataMember(Name = "userbase_login")]
        public string LoginName { get; set; }

        /// <summary>
        /// Identifies the user to the website (web login links, itinerary page).
        /// </summary>
        [DataMember(Name = "userbase_uid")]
        public string MapLoginUID { get; set; }

        [DataMember(Name = "userbase_email")]
        public string Email { get; set; }

        [DataMember(Name = "userbase_phone")]
        public string Phone { get; set; }

        [DataMember(Name = "userbase_surname")]
        public string SurName { get; set; }

        [DataMember(Name = "userbase_lastname")]
        public string LastName { get; set; }

        /// <summary>
        /// Sent as the member name, as in RegistrationMessage.
        /// </summary>
        [DataMember(Name = "userbase_gender")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public UserGender Gender { get; set; }

        [DataMember(Name = "userbase_feature")]
        public UserFeature Feature { get; set; }

        [DataMember(Name = "userbase_option")]
        public UserOption Option { get; set; }

        [DataMember(Name = "is_company_user")]
        public bool IsCompanyUser { get; set; }

        /// <summary>
        /// Keyed by StatisiticsTypeEnum; a missing key means no such statistic.
        /// </summary>
        [DataMember(Name = "statistics")]
        public Dictionary<int, UserStatisticPiece> Statistics { get; set; }

        /// <summary>
        /// URL of the profile picture.
        /// </summary>
        [DataMember(Name = "picture_url")]
        public string Picture { get; set; }

        /// <summary>
        /// Null for users without company branding.
        /// </summary>
        [DataMember(Name = "company_style")]
        public CompanySpecificsMessage CompanyStyle { get; set; }
    }
}
