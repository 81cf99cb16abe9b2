/*
 * Backs the single-ads list and tracks the current and last page for infinite scrolling. A reset
 * zeroes paging and reloads from the start, while LoadMore fetches the next page. Both end in the
 * private Refresh, which replaces or extends SingleAds and reports errors and the cached-data
 * notice.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Vernacular;

namespace Dallelin
{
	public class SingleAdsViewModel : PagedBaseViewModel<SingleAdsPageData>, IRefreshable
	{
		public SingleAdsViewModel(ErrorHandler handler, INavigation nav, IPageLoader loader)
		{
			navigation = nav;
			errorHandler = handler;
			pageLoader = loader;
			SingleAds = new Common.SmartCollection<CarOfferWithDetails>();
			OnPropertyChanged("SingleAds");
			// The first load is not awaited, so the constructor returns before any data arrives.
			Common.TaskExtensions.Forget(ResetList(true));
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			sender?.ResetRefreshTimer(this);
			Common.TaskExtensions.Forget(ResetList(silentOnError));
		}
		protected override async Task<bool> ResetList(bool silentOnError)
		{
			currentPage = 0;
			maxPage = 0;
			return await Refresh(true, silentOnError);
		}
		public async Task<bool> LoadMore()
		{
			// At the last page nothing is fetched and true is returned.
			if (currentPage < maxPage)
			{
				++currentPage;
				return await Refresh(false, false);
			}
			return true;
		}

		async Task<bool> Refresh(bool reset, bool silentOnError)
		{
			SingleAdsPageData newData = await GetPageData(reset);
			IsPullRefreshing = false;
			if (newData.OK)
			{
				// The page count comes from the result count at 10 per page.
				maxPage = GUIHelperTools.SearchResultCountToPageCount(newData.Data.Count, 10);
			}
			else
			{
				if (!silentOnError)
					await errorHandler(newData.ErrorMessage);
			}

			// The cache holds only the first page, so a cache fallback while paging resets to page
			// 0 and appends nothing instead of duplicating page-0 offers.
			if (newData.CachedVersionLoaded && currentPage > 0)
			{
				currentPage = 0;
				return true;
			}
			else
			{
				if (newData.CachedVersionLoaded && silentOnError == false)
					await errorHandler(Catalog.GetString("No network detected! Displaying cached data.", null));
			}

			if (newData.Data != null)
			{
				if (reset && newData.Data.Data != null)
					SingleAds.Reset(newData.Data.Data);
				else
				{
					if (newData.Data.Data != null)
						SingleAds.AddRange(newData.Data.Data, false);
				}
			}
			OnPropertyChanged("ShowList");
			OnPropertyChanged("ShowEmptyLabel");
			return true;
		}

		public Common.SmartCollection<CarOfferWithDetails> SingleAds { set; get; }
		public bool ShowEmptyLabel => !IsLoading && SingleAds.Count == 0;
		public bool ShowList => !IsLoading && SingleAds.Count > 0;

		/// <summary>
		/// ShowList and ShowEmptyLabel depend on IsLoading, so both are announced again whenever it
		/// changes.
		/// </summary>
		public override bool IsLoading 
		{ 
			get => base.IsLoading;
			set
			{
				base.IsLoading = value;
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
		}
	}
}
