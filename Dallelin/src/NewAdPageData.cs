/*
 * Holds everything the new-ad page shows: vehicles, favourites, the last template, user details
 * and an optional offer to edit.
 */
namespace Dallelin
{
    public class NewAdPageData : BasePageData
    {
        public VehicleList VehicleList;
        public CarOfferFavouriteList FavouriteList;
        public CarOfferDefaults LastNewAdTemplate;
        public bool UserIsFemale;
        public bool UserIsCompanyUser;
        public string UserPhoneNumber;
        public CarOfferWithDetails Offer = null;
        public bool IsRegular = false;
        /// <summary>
        /// A null Offer means a brand-new ad; any supplied offer makes this an edit.
        /// </summary>
        public bool IsAdModification { get { return this.Offer != null; } }
    }
}
