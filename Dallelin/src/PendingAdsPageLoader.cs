using System;
using System.Threading.Tasks;

namespace Dallelin
{
	public class PendingAdsPageData : BasePageData
	{
		public CarOfferResultList Data;
		public User CurrentUser;
	}

	/// <summary>
	/// Loads the driver's pending ads (kept hidden as too expensive) with the current user, whose
	/// features decide the warning shown above them. Falls back to the cached first page when the
	/// server cannot be reached.
	/// </summary>
	public class PendingAdsPageLoader : BasePageLoader
	{
		public override async Task<IPageData> PrepareData()
		{
			return await PrepareData(0);
		}

		public override async Task<IPageData> PrepareData(int page)
		{
			PendingAdsPageData serverData = await PrepareServerData(async () =>
			{
				var data = new PendingAdsPageData();
				var t1 = AdManager.Instance.GetCarOffers(CarOfferType.expensive, page);
				var t2 = LocalUserManager.Instance.GetUserServerData(null, false);
				await Task.WhenAll(t1, t2);
				data.Data = t1.Result;
				data.CurrentUser = t2.Result;
				return data;
			});

			serverData.CachedVersionLoaded = !serverData.OK;
			if (!serverData.OK)
			{
				serverData.Data = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<CarOfferResultList>(LocalSettingsManager.PendingAdsFileName);
				serverData.CurrentUser = LocalUserManager.Instance.CachedServerUser;
				serverData.ErrorMessage = "";
			}
			else
			{
				if (page == 0)
				{
					await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.PendingAdsFileName, serverData.Data);
				}
			}
			return serverData;
		}
	}
}
