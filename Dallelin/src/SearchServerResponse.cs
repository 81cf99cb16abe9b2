/*
 * Data-contract names map the keys exact_offers, surround_offers and coord_offers onto the three
 * result lists of a search reply.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dallelin
{
    [DataContract]
    public class SearchServerResponse
    {
        [DataMember(Name = "exact_offers")]
        public ResultList<CarOfferStacked> Exacts { get; set; }

        [DataMember(Name = "surround_offers")]
        public ResultList<CarOfferStacked> Surroundings { get; set; }

        [DataMember(Name = "coord_offers")]
        public ResultList<CarOfferTracked> Tracked { get; set; }
    }
}
