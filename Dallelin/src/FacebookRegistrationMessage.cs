/*
 * Data contract for a registration that carries email, names and gender under userbase_ keys.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dallelin
{
    [DataContract]
    public class FacebookRegistrationMessage
    {
        [DataMember(Name = "userbase_email")]
        public string EMail;

        [DataMember(Name = "userbase_surname")]
        public string SurName;

        [DataMember(Name = "userbase_lastname")]
        public string LastName;

        /// <summary>
        /// Gender is written and read as its enum name string, not as its number.
        /// </summary>
        [DataMember(Name = "userbase_gender")]
        [JsonConverter(typeof(StringEnumConverter))]
        public UserGender Gender;

        /// <summary>
        /// These two fields have no DataMember attribute, so contract-based serialization leaves
        /// them out.
        /// </summary>
        public string RawPassword; 
        public string UserId;


    }
}
