using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// One page of a paged server list. Count is the total over all pages, not the size of Data.
    /// </summary>
    [DataContract]
    public class ResultList<T>
    {
        [DataMember(Name = "count")]
        public int Count { get; set; }

        [DataMember(Name = "data")]
        public List<T> Data { get; set; }
    }
}
