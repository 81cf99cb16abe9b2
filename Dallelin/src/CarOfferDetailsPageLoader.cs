/*
 * Builds the data for a car-offer details page. The offer and the current user's server data are
 * fetched in parallel, and the driver is loaded in a way that depends on login state and whether
 * this is a reservation. Everything is assembled inside the callback given to PrepareServerData.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin
{
	public class CarOfferDetailsPageData : BasePageData
	{
		public CarOfferWithDetails Offer;
		public User DriverUser;
		public string MyPhoneNumber;
		public bool IsReservation;
		public string ProfilePictureUrl;
	}

	public class CarOfferDetailsPageLoader : BasePageLoader
	{
		/// <summary>
		/// Callers must use the three-argument overload; this one only throws.
		/// </summary>
		public override async Task<IPageData> PrepareData()
		{
			await Common.TaskExtensions.DoNothing();
			throw new ArgumentException("This page has no parameterless PrepareData.");
		}

		public async Task<IPageData> PrepareData(int carofferid, string driverUserName, bool isReservation)
		{
			
			return await PrepareServerData<CarOfferDetailsPageData>(async () =>
			{
				CarOfferDetailsPageData data = new CarOfferDetailsPageData();
				data.IsReservation = isReservation;

				//Offer + DriverUserName
				var tOffer = AdManager.Instance.GetCarOfferDetails(carofferid);
				// Both tasks start before the login check so they overlap with the driver lookups;
				// failures reported through the callback land in data.ErrorMessage.
				var tMyUser = LocalUserManager.Instance.GetUserServerData(async (str) => { data.ErrorMessage = str; await Common.TaskExtensions.DoNothing(); }, true);

				if (LocalUserManager.Instance.LoggedIn)
				{

					// Without a name, the offer must finish first to supply DriverUserName, so the
					// driver lookup runs after it rather than alongside.
					if (driverUserName == null)
					{
						await Task.WhenAll(tOffer, tMyUser);
						driverUserName = tOffer.Result.DriverUserName;
						if (isReservation)
						{
							data.DriverUser = await UserManager.Instance.GetUserOfferDependent(driverUserName, carofferid);
						}
						else
						{
							data.DriverUser = await UserManager.Instance.GetUserFromName(driverUserName);
						}
					}
					else
					{
						Task<User> tDriver;
						if (isReservation)
						{
							tDriver = UserManager.Instance.GetUserOfferDependent(driverUserName, carofferid);
							await Task.WhenAll(tOffer, tDriver, tMyUser);
							data.DriverUser = tDriver.Result;
						}
						else
						{
							tDriver = UserManager.Instance.GetUserFromName(driverUserName);
							await Task.WhenAll(tOffer, tDriver, tMyUser);
							data.DriverUser = tDriver.Result;
						}
					}

				}
				else
				{//Not logged in - only the driver's picture is loaded
					// Here driverUserName is used exactly as passed, since the offer is not
					// awaited before this call.
					var tProfilePicture = UserManager.Instance.GetUserPicture(driverUserName);
					data.DriverUser = null;
					await Task.WhenAll(tOffer, tProfilePicture, tMyUser);
					data.ProfilePictureUrl = tProfilePicture.Result;
				}

				data.Offer = tOffer.Result;
				// A null user result yields an empty phone number rather than null.
				data.MyPhoneNumber = tMyUser.Result != null ? tMyUser.Result.Phone : "";

				return data;
			}); 
		}
	}
}
