/*
 * Loads missing ratings from two paged sources, merges them by departure time and exposes them to
 * the UI. The page type picks the pair of rating types: driver and passenger for realized trips,
 * failed driver and failed passenger otherwise. ResetList zeroes both page cursors and replaces
 * the list, and LoadMore advances whichever source still has pages and appends the next batch.
 * ShowList and ShowEmptyLabel are raised again after each fetch and on every IsLoading change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
	public class RatingsViewModel : BaseViewModel, IRefreshable
	{
		public MissingRatingsPageType PageType;

		public SmartCollection<MissingRating> Ratings { get; private set; }

		/// <summary>
		/// Cursor and page count pairs: the 1 fields follow the driver-side source, the 2 fields
		/// the passenger-side source.
		/// </summary>
		private int currentPage1;

		private int currentPage2;

		private int maxPage1;

		private int maxPage2;

		public RatingsViewModel(ErrorHandler handler, MissingRatingsPageType pageType)
		{
			this.errorHandler = handler;
			this.PageType = pageType;

			Ratings = new SmartCollection<MissingRating>();

			// The first load starts without being awaited, so Ratings is empty until it completes.
			ResetList(silentOnError: false).Forget();

			WRMessagingCenter.Subscribe<RatingManager>(this, RatingManager.RatingsChangedEvent);
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// The refresh timer restarts before the reload begins.
			sender?.ResetRefreshTimer(this);
			ResetList(silentOnError).Forget();
		}

		private async Task<bool> ResetList(bool silentOnError)
		{
			currentPage1 = 0;
			maxPage1 = 0;
			currentPage2 = 0;
			maxPage2 = 0;
			return await GetRatingsAsync(true, silentOnError);
		}


		public async Task<bool> LoadMore()
		{
			bool result = false;
			// Each source advances on its own; if neither has pages left, LoadMore returns false
			// without making a request.
			if (currentPage1 < maxPage1)
			{
				++currentPage1;
				result = true;
			}
			if (currentPage2 < maxPage2)
			{
				++currentPage2;
				result = true;
			}

			if (result)
			{
				return await GetRatingsAsync(reset: false, silentOnError: false);
			}
			return false;
		}

		private async Task<bool> GetRatingsAsync(bool reset, bool silentOnError)
		{
            await ServerRequest(silentOnError, async () =>
            {
                var type1 = (PageType == MissingRatingsPageType.Realized ? RatingType.Driver : RatingType.FailedDriver);
                var type2 = (PageType == MissingRatingsPageType.Realized ? RatingType.Passenger : RatingType.FailedPassenger);

                List<MissingRating> newList = new List<MissingRating>();

				MissingRatingResultList list1 = await RatingManager.Instance.GetMissingRatingsByType(type1, currentPage1);
				// The page count comes from the total result count, not from the number of items
				// on this page.
				maxPage1 = GUIHelperTools.SearchResultCountToPageCount(list1.Count);
				foreach (MissingRating rating in list1.Data)
				{
					// IsDriver records which of the two sources each rating came from, since both
					// are merged into one list.
					rating.IsDriver = true;
					newList.Add(rating);
				}
				
				MissingRatingResultList list2 = await RatingManager.Instance.GetMissingRatingsByType(type2, currentPage2);
				maxPage2 = GUIHelperTools.SearchResultCountToPageCount(list2.Count);
				foreach (MissingRating rating in list2.Data)
				{
					rating.IsDriver = false;
					newList.Add(rating);
				}

				// Ascending by departure; the comparer never returns 0, so equal departures have
				// no fixed order.
				newList.Sort((x, y) => x.Departure.DateTime > y.Departure.DateTime ? 1 : -1);

				if (reset)
				{
					Ratings.Reset(newList);
				}
				else
				{
					// Appended batches are sorted only among themselves, not against earlier
					// items.
					Ratings.AddRange(newList, false);
				}

				OnPropertyChanged(nameof(ShowList));
                OnPropertyChanged(nameof(ShowEmptyLabel));

			});
			return true;
		}

		public bool ShowEmptyLabel => !IsLoading && Ratings.Count == 0;

		public bool ShowList => !IsLoading && Ratings.Count != 0;

		/// <summary>
		/// Both visibility flags depend on IsLoading, so they are raised whenever it changes.
		/// </summary>
		public override bool IsLoading
		{
			get => base.IsLoading;
			set
			{
				base.IsLoading = value;
				OnPropertyChanged(nameof(ShowList));
				OnPropertyChanged(nameof(ShowEmptyLabel));
			}
		}
	}
}
