/*
 * Maps a favourite's group id and name to the serialized keys favourite_group_id and
 * favourite_name, and gives a list type to hold such entries.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Dallelin
{
    public class CarOfferFavouriteList : List<CarOfferFavourite>
    {
        public CarOfferFavouriteList() { }
    }

    [DataContract()]
    public class CarOfferFavourite
    {
        [DataMember(Name = "favourite_group_id")]
        public int GroupID { get; set; }

        [DataMember(Name = "favourite_name")]
        public string Name { get; set; }

        public override string ToString()
        {
            // The text form is just Name, so it is null until Name is set.
            return Name;
        }
    }
}
