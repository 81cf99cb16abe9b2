/*
 * Builds the combined "my ads" page data by running the regular, pending and single ad loaders
 * together and merging their results. The constructor obtains each child loader from
 * PageLoaderFactory by page type. PrepareData waits for all three, copies any failure message onto
 * the combined data, then builds the upcoming-ads data from the regular and single results instead
 * of running the upcoming loader. It stores that upcoming data on the upcoming loader's LastData
 * and the combined data on its own LastData.
 */
using System;
using System.Threading.Tasks;


namespace Dallelin
{
	public class MyAdsPageData : BasePageData
	{
		public RegularAdsPageData RegularData;
		public PendingAdsPageData PendingData;
		public SingleAdsPageData SingleData;
		public UpcomingAdsPageData UpcomingData;
		public MyAdsPageData() : base()
		{
		}
	}

	public class MyAdsPageLoader : BasePageLoader
	{
		public RegularAdsPageLoader RegularPageLoader;
		public PendingAdsPageLoader PendingPageLoader;
		public SingleAdsPageLoader SinglePageLoader;

		public UpcomingAdsPageLoader UpcomingPageLoader;

		public MyAdsPageLoader()
		{
			// Each loader comes from the factory through an "as" cast, so a missing mapping or a
			// different loader type leaves the field null.
			RegularPageLoader = PageLoaderFactory.GetPageLoader(typeof(RegularAdsPage)) as RegularAdsPageLoader;
			PendingPageLoader = PageLoaderFactory.GetPageLoader(typeof(PendingAdsPage)) as PendingAdsPageLoader;
			SinglePageLoader = PageLoaderFactory.GetPageLoader(typeof(SingleAdsPage)) as SingleAdsPageLoader;
			UpcomingPageLoader = PageLoaderFactory.GetPageLoader(typeof(UpcomingAdsPage)) as UpcomingAdsPageLoader;
		}

		public async override Task<IPageData> PrepareData()
		{
			MyAdsPageData data = new MyAdsPageData();
			data.UpcomingData = new UpcomingAdsPageData();
				
			Task<IPageData> prepRegular = RegularPageLoader.PrepareData();
			Task<IPageData> prepPending = PendingPageLoader.PrepareData();
			Task<IPageData> prepSingles = SinglePageLoader.PrepareData();

			// The three loads run concurrently, so Result below is read only after every task has
			// completed.
			await Task.WhenAll(prepRegular,prepPending,prepSingles);
			data.RegularData = prepRegular.Result as RegularAdsPageData;
			data.PendingData = prepPending.Result as PendingAdsPageData;
			data.SingleData = prepSingles.Result as SingleAdsPageData;

			// Later checks overwrite earlier ones: if both regular and single fail, the single
			// loader's message is the one kept.
			if (!data.RegularData.OK) data.ErrorMessage = data.RegularData.ErrorMessage;
			if (!data.PendingData.OK) data.ErrorMessage = data.PendingData.ErrorMessage;
			if (!data.SingleData.OK) data.ErrorMessage = data.SingleData.ErrorMessage;
			// Set only after the error messages are copied, so it reflects the merged state.
			data.CachedVersionLoaded = !data.OK;

			// The upcoming view is filled from data already fetched, and its error message comes
			// only from the regular load.
			data.UpcomingData.response = data.RegularData.RegularData;
			data.UpcomingData.response2 = data.SingleData.Data;
			data.UpcomingData.ErrorMessage = data.RegularData.ErrorMessage;
			UpcomingPageLoader.LastData = data.UpcomingData;

			LastData = data;

			return data;
		}
	}
}
