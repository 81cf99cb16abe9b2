/*
 * Three data contracts carry confirmation messages and a server reply; each field is bound to a
 * fixed serialized key, so changing a Name string changes the wire format.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
    [DataContract]
    public class UserConfirmationMessage
    {
        [DataMember(Name = "user")]
        public string Username;

        [DataMember(Name = "uid")]
        public string ConfirmationID;
    }

    [DataContract]
    public class MailConfirmationMessage
    {
        [DataMember(Name = "token")]
        public string Token;
        [DataMember(Name = "nm")]
        public string Nm;
        [DataMember(Name = "nmh")]
        public string Nmh;
    }

    [DataContract]
    public class UserConfirmationServerResponse
    {
        /// <summary>
        /// Filled from the userbase_id key when a reply is deserialized.
        /// </summary>
        [DataMember(Name = "userbase_id")]
        public int UserID;
    }
}
