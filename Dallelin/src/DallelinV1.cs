/*
 * Data contracts for phone validation JSON, where each DataMember name sets the wire key. A
 * request serializes as {"data":{"country_code":...,"phone_number":...}}, and a token message maps
 * the "token" key.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using PCLStorage;

using Xamarin.Forms;


namespace Dallelin
{
    #region PHONE VALIDATION MESSAGES

    [DataContract]
    public class PhoneValidationTokenMessage
    {
        [DataMember(Name = "token")]
        public string Token;

    }

    [DataContract]
    public class PhoneValidationRequestMessage
    {
        [DataMember(Name = "country_code")]
        public string NumberCountryCode;
        [DataMember(Name = "phone_number")]
        public string Number;
    }

    [DataContract]
    public class PhoneValidationRequestMessageWrapper
    {
        /// <summary>
        /// Nests the request under a "data" key, so renaming this member changes the shape of the
        /// JSON sent.
        /// </summary>
        [DataMember(Name = "data")]
        public PhoneValidationRequestMessage Data;
    }

    #endregion
}
