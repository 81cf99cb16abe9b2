/*
 * Builds the new-ad page data by starting four independent server fetches at once, awaiting them
 * together, and then copying their results into a NewAdPageData. The overload that takes an offer
 * reuses that build and then marks the result as an edit of that offer.
 */
using System;
using System.Threading.Tasks;
using Common;

namespace Dallelin
{
    public class NewAdPageLoader : BasePageLoader
    {
        public async Task<IPageData> PrepareData (CarOfferWithDetails offer, bool isregular, bool allowReturn, Action successAction)
        {
            return await PrepareServerData<NewAdPageData> (async () => {
                // The parameterless build fetches everything first; the edit-specific values are
                // then set on top.
                NewAdPageData data = await PrepareData() as NewAdPageData;
                data.Offer = offer;
                data.IsRegular = isregular;
                // Unlike the other two values, this is stored on the loader itself, not on the
                // returned data.
                AllowReturnTrip = allowReturn;
                return data;

            });
        }
        public bool AllowReturnTrip = true;
        public async override Task<IPageData> PrepareData()
        {
            return await PrepareServerData<NewAdPageData>(async () =>
            {
                NewAdPageData data = new NewAdPageData();



                var t1 = VehicleManager.Instance.GetVehicles();
                var t2 = AdManager.Instance.GetFavourites();
                string errorString = null;
                // The handler only records the message. It is rethrown below, after all four tasks
                // have finished.
                var t3 = LocalUserManager.Instance.GetUserServerData(new ErrorHandler(async(str)=> {errorString = str;await Common.TaskExtensions.DoNothing();}), false);
                var t4 = AdManager.Instance.GetLastNewOfferTemplate();
                // All four requests run concurrently, and a fault in any of them surfaces here.
                await Task.WhenAll(t1, t2, t3, t4);
                if (errorString != null)
                {
                    throw new Exception(errorString);
                }
                data.VehicleList = t1.Result;
                data.FavouriteList = t2.Result;
                data.UserIsFemale = (t3.Result.Gender == UserGender.no);
                data.UserIsCompanyUser = t3.Result.IsCompanyUser;
                data.UserPhoneNumber = t3.Result.Phone;
                data.LastNewAdTemplate = t4.Result;
                return data;
            });
        }
    }
}
