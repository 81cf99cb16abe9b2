using System;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The criteria of a saved alert, under the keys of NewAlertParams. A null Date means a
    /// regular alert; a null MaximumFee means no fee limit.
    /// </summary>
    [DataContract]
    public class AlertParams
    {
        [DataMember(Name = "honnan")]
        public string From { get; set; }

        [DataMember(Name = "hova")]
        public string To { get; set; }

        [DataMember(Name = "sofor")]
        public string DriverName { get; set; }

        [DataMember(Name = "maxutdij")]
        public int? MaximumFee { get; set; }

        [DataMember(Name = "date")]
        public DateTime? Date { get; set; }
    }
}
