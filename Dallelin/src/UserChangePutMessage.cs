/*
 * A data contract with email and aboutme fields. Null fields are left out when serialized.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
    [DataContract]
    public class UserChangePutMessage
    {
        [DataMember(Name = "email", EmitDefaultValue = false)]
        public string EMail;

        [DataMember(Name = "aboutme", EmitDefaultValue = false)]
        public string AboutMe;
    }
}
