/*
 * Data contract whose "previous_text" member maps to LastText.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
    [DataContract]
    public class LastMessageReply
    {
        [DataMember(Name = "previous_text")]
        public string LastText;
    }
}
