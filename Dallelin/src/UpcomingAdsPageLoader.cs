/*
 * Loads the upcoming regular and one-off ads in parallel. If the server load fails, it fills the
 * result from the private local cache instead. UpcomingAdElement is the flattened row type the
 * list view uses for both kinds of ad.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin
{
	public class UpcomingAdElement : IFromToConvertable, IFeeConvertable, IFreeSpaceConvertable
	{
		public bool IsRegular { get; set; }
		/// <summary>
		/// Returns an empty string for one-off ads, otherwise the localized words in lowercase
		/// inside parentheses.
		/// </summary>
		public string IsRegularString
		{
			get
			{
				if (!IsRegular) return "";
				return "(" + Vernacular.Catalog.GetString("Regular ad").ToLower() + ")";
			}
		}
		public int FreePlaces { get; set; }
		public string Fee { get; set; }
		public string Currency { get; set; }
		public CarOfferWayPoint Departure { get; set; }
		public CarOfferWayPoint Arrival { get; set; }
		public CarOfferFlag Flag { get; set; }
		public int CarOfferID { get; set; }

		/// <summary>
		/// Each element carries a single fee, so the minimum fee is that fee and HasMoreFees is
		/// always false.
		/// </summary>
		public string MinimumFee { get { return Fee; } }
		public bool HasMoreFees() { return false; }
	}

	public class UpcomingAdsPageData : BasePageData
	{
		public RegularCarOfferServerMessage response;
		public CarOfferResultList response2;
	}

	public class UpcomingAdsPageLoader : BasePageLoader
	{
		public override async Task<IPageData> PrepareData()
		{
			UpcomingAdsPageData serverData = await PrepareServerData(async () =>
			{
				UpcomingAdsPageData data = new UpcomingAdsPageData();
				var t1 = AdManager.Instance.GetRegularCarOffers(CarOfferType.futureregular);
				var t2 = AdManager.Instance.GetCarOffers(CarOfferType.futureunique, 0);
				await Task.WhenAll(t1, t2);
				data.response = t1.Result;
				data.response2 = t2.Result;
				return data;
			});
			//if server data download failed we load data from local cache
            serverData.CachedVersionLoaded = !serverData.OK;
			// OK stays false after the fallback; the emptied ErrorMessage and CachedVersionLoaded
			// let the view model treat this as cached data rather than a failure.
			if (!serverData.OK)
			{
				serverData.response = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<RegularCarOfferServerMessage>(LocalSettingsManager.RegularAdsFileName);
				serverData.response2 = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<CarOfferResultList>(LocalSettingsManager.SingleAdsFileName);
				serverData.ErrorMessage = "";
			}
			return serverData;
		}
	}
}
