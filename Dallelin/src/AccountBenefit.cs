using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// One benefit of an account type: a line in the premium comparison table and its help text.
    /// </summary>
    [DataContract]
    public class AccountBenefit
    {
        [DataMember(Name = "description")]
        public string Description;

        [DataMember(Name = "hint")]
        public string Hint;
    }
}
