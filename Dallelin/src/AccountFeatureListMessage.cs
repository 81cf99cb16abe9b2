using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The account types offered, in display order.
    /// </summary>
    [DataContract]
    public class AccountFeatureListMessage
    {
        [DataMember(Name = "list")]
        public List<AccountType> List;
    }
}
