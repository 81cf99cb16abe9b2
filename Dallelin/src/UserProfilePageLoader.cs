/*
 * Builds UserProfilePageData for the profile page from several manager lookups, with entry points
 * keyed on nothing, a name, an ID or an already loaded User. Each overload runs its work inside
 * PrepareServerData. Independent requests are started first and then awaited together with
 * Task.WhenAll, and their results are copied into the data object. Whether the viewed user is the
 * local user decides the result's shape: the local user gets vehicles, and anyone else gets
 * personal notes instead.
 */
using System.Threading.Tasks;

namespace Dallelin
{
    public class UserProfilePageLoader : BasePageLoader
    {
        /// <summary>
        /// Errors reach this method only through the captured errorString. The handler stores the
        /// message and completes at once, so a non-null value after the await means the lookup
        /// failed.
        /// </summary>
        public override async Task<IPageData> PrepareData()
        {
            string errorString = null;
            User user = await LocalUserManager.Instance.GetUserServerData(
                new ErrorHandler(async (str) =>
                {
                    errorString = str;
                    await Common.TaskExtensions.DoNothing();
                }),
                forceUpdate: false);


            // On failure the page data carries only the error message. Otherwise the User overload
            // builds the profile, which holds no user or ratings if the returned user is null.
            return errorString != null
                ? new UserProfilePageData() { ErrorMessage = errorString }
                : await PrepareData(user);
        }

        public async Task<IPageData> PrepareData(string userName, CarOfferWithDetails caroffer = null)
        {
            return await PrepareServerData(async () =>
            {
                UserProfilePageData data = new UserProfilePageData();
                data.Offer = caroffer;
                // -1 marks "no offer". Only a positive ID selects the offer-dependent lookup
                // below, so an offer ID of 0 also falls back to lookup by name.
                int caroffer_id = caroffer != null ? caroffer.CarOfferID : -1;
                // The local user is matched by login name here and gets their own record and
                // vehicles, but no personal notes.
                if (LocalUserManager.Instance.LocalUser.LocalUserName == userName)
                {
                    var r = RatingManager.Instance.GetRatings(0, LocalUserManager.Instance.LocalUser.LocalUserID);
                    var v = VehicleManager.Instance.GetVehicles();
                    var user = UserManager.Instance.GetLocalUser();

                    await Task.WhenAll(r, v, user);
                    data.User = user.Result;
                    data.Vehicles = v.Result;
                    FillRatingData(data, r.Result);
                    return data;
                }
                else
                {
                    // The other user is fetched first and alone, because the rating request needs
                    // the ID from this result.
                    data.User = (caroffer_id > 0) ? await UserManager.Instance.GetUserOfferDependent(userName, caroffer_id) : await UserManager.Instance.GetUserFromName(userName);
                    int userId = data.User.ID;

                    var r = RatingManager.Instance.GetRatings(0, userId);
                    var user_notes = UserManager.Instance.GetUserNotes(userName);

                    await Task.WhenAll(r, user_notes);
                    data.PersonalNotes = user_notes.Result;
                    FillRatingData(data, r.Result);
                    return data;
                }
            });
        }

        public async Task<IPageData> PrepareData(int userID, string userName)
        {
            return await PrepareServerData(async () =>
            {
                UserProfilePageData data = new UserProfilePageData();
                // The rating request starts before the branch, so it runs alongside whichever
                // requests that branch adds.
                bool thisIsMe = LocalUserManager.Instance.LocalUser.LocalUserID == userID;
                var r = RatingManager.Instance.GetRatings(0, userID);
                if (thisIsMe)
                {
                    var user = UserManager.Instance.GetLocalUser();
                    var v = VehicleManager.Instance.GetVehicles();

                    await Task.WhenAll(r, v, user);
                    data.User = user.Result;
                    data.Vehicles = v.Result;
                }
                else
                {
                    var user = UserManager.Instance.GetUserFromID(userID);
                    var user_notes = UserManager.Instance.GetUserNotes(userName);

                    await Task.WhenAll(r, user_notes, user);
                    data.PersonalNotes = user_notes.Result;
                    data.User = user.Result;
                }
                FillRatingData(data, r.Result);
                return data;
            });
        }


        public async Task<IPageData> PrepareData(User user, CarOfferWithDetails caroffer = null)
        {
            return await PrepareServerData(async () =>
            {
                UserProfilePageData data = new UserProfilePageData();
                // A null user skips every request and returns data with no user, ratings or
                // vehicles.
                bool thisIsMe = user != null && LocalUserManager.Instance.LocalUser.LocalUserID == user.ID;
                if (user != null)
                {
                    data.Offer = caroffer;
                    data.User = user;
                    var r = RatingManager.Instance.GetRatings(0, user.ID);
                    if (thisIsMe)
                    {
                        var v = VehicleManager.Instance.GetVehicles();

                        await Task.WhenAll(r, v);
                        data.Vehicles = v.Result;
                    }
                    else
                    {
                        var user_notes = UserManager.Instance.GetUserNotes(user.LoginName);

                        await Task.WhenAll(r, user_notes);
                        data.PersonalNotes = user_notes.Result;
                    }

                    FillRatingData(data, r.Result);
                }
                return data;
            });
        }

        /// <summary>
        /// Fills Rating1 to Rating3 from the first entries of Data and leaves absent slots null.
        /// The flag comes from the total Count, not from Data's size: for example, Count 5 with
        /// three entries fills every slot and sets the flag, while Count 3 leaves it false.
        /// </summary>
        private static void FillRatingData(UserProfilePageData data, RatingResultList result)
        {
            if (result.Data.Count > 0)
            {
                data.Rating1 = result.Data[0];
            }

            if (result.Data.Count > 1)
            {
                data.Rating2 = result.Data[1];
            }

            if (result.Data.Count > 2)
            {
                data.Rating3 = result.Data[2];
            }

            data.MoreRatingsAvailable = result.Count > 3;
        }
    }
}
