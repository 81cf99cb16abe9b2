using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// A saved alert as the server lists it: the NewAlertMessage fields plus its id.
    /// </summary>
    [DataContract]
    public class Alert
    {
        /// <summary>
        /// Params is created up front, as in NewAlertMessage, so a new alert can be filled in.
        /// </summary>
        public Alert()
        {
            Params = new AlertParams();
        }

        [DataMember(Name = "newsalert_id")]
        public int ID { get; set; }

        /// <summary>
        /// 1: sent at once when a matching offer appears; 24: once a day.
        /// </summary>
        [DataMember(Name = "regularity")]
        public int Regularity { get; set; }

        [DataMember(Name = "params")]
        public AlertParams Params { get; set; }
    }
}
