using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The legs of one offer that has several fees: one CarOffer per departure–arrival pair,
    /// each with its own fee and free places, for the passenger to choose from.
    /// </summary>
    [DataContract]
    public class StackedCarOfferDetails
    {
        [DataMember(Name = "legs")]
        public List<CarOffer> Legs { get; set; }
    }
}
