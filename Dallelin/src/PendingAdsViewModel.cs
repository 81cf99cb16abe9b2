/*
 * View model for a paged list of pending car offers, shown with a warning about why they are
 * hidden. The constructor and the public Refresh restart at page zero through ResetList, while
 * LoadMore adds the next page. Every path ends in the private Refresh, which fetches data through
 * GetPageData and updates maxPage. It then replaces or extends PendingAds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PCLStorage;
using Xamarin.Forms;

using Common;
using Vernacular;

namespace Dallelin
{
	public class PendingAdsViewModel : PagedBaseViewModel<PendingAdsPageData>, IRefreshable
	{
		public PendingAdsViewModel(ErrorHandler handler, INavigation nav, IPageLoader loader)
		{
			navigation = nav;
			errorHandler = handler;
			pageLoader = loader;

			PendingAds = new SmartCollection<CarOfferWithDetails>();

			OnPropertyChanged("PendingAds");

			// Forget starts the load without awaiting it, so the constructor returns before any
			// data arrives.
			ResetList(true).Forget();
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// With a null manager the list is still reloaded, just without resetting a timer.
			sender?.ResetRefreshTimer(this);

			ResetList(silentOnError).Forget();
		}

		protected override async Task<bool> ResetList(bool silentOnError)
		{
			currentPage = 0;
			maxPage = 0;

			return await Refresh(true, silentOnError);
		}

		// Invoked from the list view, when we've scrolled to the very bottom of the list
		public async Task<bool> LoadMore()
		{
			if (currentPage < maxPage)
			{
				currentPage++;
				return await Refresh(false, false);
			}

			return true;
		}

		async Task<bool> Refresh(bool reset, bool silentOnError)
		{
			
				var result = await GetPageData(reset);

				// Cleared before error handling, so the pull indicator stops even when the fetch
				// fails.
				IsPullRefreshing = false;

				if (result.OK)
				{

					// Page count from the total result count at 10 per page; it limits how far
					// LoadMore can advance.
					maxPage = GUIHelperTools.SearchResultCountToPageCount(result.Data.Count, 10);
				}
				else
				{
					if (!silentOnError)
						await errorHandler(result.ErrorMessage);
				}

				// A cached result while paging returns to page zero and leaves the list and
				// warning unchanged.
				if (result.CachedVersionLoaded && currentPage > 0)
				{
					// De mennek el online-ba, es tolt, akkor reset
					currentPage = 0;

					return true;
				}

				if (result.CachedVersionLoaded && !silentOnError)
				{
					// Alertezzunk a no connectionnel
					await errorHandler(Catalog.GetString("No network detected! Displaying cached data."));
				}
			
				if (reset)
				{
					// A fresh load replaces the contents, while LoadMore appends.
					PendingAds.Reset(result.Data.Data as IEnumerable<CarOfferWithDetails>);
				}
				else
				{
					PendingAds.AddRange(result.Data.Data as IEnumerable<CarOfferWithDetails>);
				}
				if (PendingAds.Count > 0)
				{
					// The wording depends on the authenticated business flag; an empty list clears
					// the warning.
					if (!result.CurrentUser.Feature.HasFlag(UserFeature.AUTHENTICATED_BUSINESS_USER))
					{
						PendingWarningText = Catalog.GetString("These rides are hidden until you buy a business package");
					}
					else
					{
						PendingWarningText = Catalog.GetString("These rides are hidden until permissions are verified");
					}
				}
				else
				{
					PendingWarningText = "";
				}
				OnPropertyChanged("PendingWarningText");

				return true;

		}

		public SmartCollection<CarOfferWithDetails> PendingAds { get; set; }

		public String PendingWarningText { get ; set ; }

	}
}
