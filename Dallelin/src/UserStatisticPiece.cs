using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// One statistic of a user; the value comes as text and is read with Convert.ToInt32.
    /// </summary>
    [DataContract]
    public class UserStatisticPiece
    {
        [DataMember(Name = "value")]
        public string Value { get; set; }
    }
}
