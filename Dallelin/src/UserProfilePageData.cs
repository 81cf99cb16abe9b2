/*
 * Holds what the user profile page shows: the user, an optional offer, up to three ratings,
 * vehicles and notes.
 */
using System.Collections.Generic;

namespace Dallelin
{
    public class UserProfilePageData : BasePageData
    {
        public User User;
        public CarOfferWithDetails Offer;
        public Rating Rating1;

        public Rating Rating2;

        public Rating Rating3;

        public bool MoreRatingsAvailable;
        public List<Vehicle> Vehicles;
        public string PersonalNotes = "";
    }
}
