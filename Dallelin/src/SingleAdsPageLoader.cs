/*
 * Loads single (future unique) car offers page by page and falls back to a locally cached list
 * when the server call fails.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Forms;
using Vernacular;

namespace Dallelin
{
	public class SingleAdsPageData : BasePageData
	{
		public CarOfferResultList Data;
	}

	public class SingleAdsPageLoader : BasePageLoader
	{
		public override async Task<IPageData> PrepareData()
		{
			return await PrepareData(0);
		}

		public override async Task<IPageData> PrepareData(int page)
		{
			SingleAdsPageData serverData = await PrepareServerData(async () =>
			{
				var data = new SingleAdsPageData();  // PrepareServeData expects ServerData derived type to be used
				data.Data = await AdManager.Instance.GetCarOffers(CarOfferType.futureunique, page);
				return data;
			});

			// On failure the cached list stands in and the error message is cleared, so callers
			// see CachedVersionLoaded rather than an error text.
			serverData.CachedVersionLoaded = !serverData.OK;
			if (!serverData.OK)
			{
				serverData.Data = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<CarOfferResultList>(LocalSettingsManager.SingleAdsFileName);
				serverData.ErrorMessage = "";
			}
			else
			{
				// Only the first page is written to the cache, so the fallback holds page-0 data.
				if (page == 0)
				{
					await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.SingleAdsFileName, serverData.Data);
				}
			}
			return serverData;
		}
	}
}
