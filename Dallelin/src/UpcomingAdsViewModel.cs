/*
 * Lists upcoming ads by merging one-off ads with every dated occurrence of regular ads that
 * departs within a month. The result is sorted by departure time. ShowList and ShowEmptyLabel are
 * derived from IsLoading and the item count, and they are re-raised whenever IsLoading changes or
 * the list is reset. Refresh restarts the refresh timer and then reloads the list without awaiting
 * it.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	public class UpcomingAdsViewModel : PagedBaseViewModel<UpcomingAdsPageData>, IRefreshable
	{
		public SmartCollection<UpcomingAdElement> UpcomingAds { get; private set; }
		public bool ShowEmptyLabel { get { return !IsLoading && UpcomingAds.Count == 0; } }
		public bool ShowList { get { return !IsLoading && UpcomingAds.Count > 0; } }
		public override bool IsLoading
		{
			get
			{
				return base.IsLoading;
			}
			set
			{
				base.IsLoading = value;
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
		}

		public UpcomingAdsViewModel(ErrorHandler handler, INavigation nav, IPageLoader loader)
		{
			navigation = nav;
			errorHandler = handler;
			pageLoader = loader;
			UpcomingAds = new SmartCollection<UpcomingAdElement>();
			OnPropertyChanged("UpcomingAds");

			// The first load runs silently, so no error or cached-data notice appears on
			// construction.
			Refresh(null, true);
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// A null sender means a call from the constructor or code rather than the refresh
			// manager, so the app-wide manager's timer is reset if one exists.
			if (sender == null && App.RefreshManager != null) App.RefreshManager.ResetRefreshTimer(this);
			else if (sender != null) sender.ResetRefreshTimer(this);

			ResetList(silentOnError).Forget();
		}

		protected override async Task<bool> ResetList(bool silentOnError)
		{
			UpcomingAdsPageData data = await GetPageData(true);
			IsPullRefreshing = false;
            if (!data.OK && !silentOnError) errorHandler.Invoke(data.ErrorMessage).Forget();
            // After a cache fallback both conditions above hold, and this message tells the user
            // the list shows cached data.
            if (data.CachedVersionLoaded && !silentOnError) errorHandler.Invoke(Vernacular.Catalog.GetString("No network detected! Displaying cached data.")).Forget();

			List<UpcomingAdElement> lst = new List<UpcomingAdElement>();
			// Cutoff in local time: at 10 Jan 09:00 it is 10 Feb 09:00, so an ad leaving 10 Feb
			// 08:00 is listed but one at 10:00 is not.
			DateTime monthPlusOne = DateTime.Now.AddMonths(1);
			// If either response or its list is null, the list is reset to empty and the empty
			// label shows.
			if (data.response2 != null && data.response != null && data.response2.Data != null && data.response.Values != null)
			{
				//individual ads
				foreach (CarOfferWithDetails ad in data.response2.Data)
				{
					//only display up to one month long
					if (ad.Departure.DateTime < monthPlusOne)
					{
						UpcomingAdElement element = new UpcomingAdElement()
						{
							Arrival = ad.Arrival,
							Departure = ad.Departure,
							Fee = ad.Fee,
							Currency = ad.Currency,
							Flag = ad.Flag,
							FreePlaces = ad.FreePlaces,
							CarOfferID = ad.CarOfferID,
							IsRegular = false,
						};
						lst.Add(element);
					}
				}
				//regular ads
				foreach (RegularCarOffer ad in data.response.Values)
				{
					// Each occurrence becomes its own row with that date's free places and offer
					// ID; the waypoints are cloned because Departure.DateTime is then set to the
					// occurrence date.
					foreach (RegularAdDate date in ad.GetDatesWithTime())
					{
						//only display up to one month long
						if (date.Date < monthPlusOne)
						{
							UpcomingAdElement element = new UpcomingAdElement()
							{
								Departure = ad.Data.Departure.Clone(),
								Arrival = ad.Data.Arrival.Clone(),
								Fee = ad.Data.Fee,
								Currency = ad.Data.Currency,
								Flag = ad.Data.Flag,
								FreePlaces = date.FreePlaces,
								CarOfferID = date.CarOfferID,
								IsRegular = true,
							};
							element.Departure.DateTime = date.Date;
							lst.Add(element);
						}
					}
				}
			}
			// Sorts by departure time, earliest first; rows without a Departure compare as equal
			// to any other row.
			lst.Sort(new UpcomingAdElementDateComparer());
			UpcomingAds.Reset(lst);
			OnPropertyChanged("ShowList");
			OnPropertyChanged("ShowEmptyLabel");

            // Always reports success, even when the list came from the cache or is empty.
            return true;
		}

		public class UpcomingAdElementDateComparer : IComparer<UpcomingAdElement>
		{
			public int Compare(UpcomingAdElement x, UpcomingAdElement y)
			{
				if (x.Departure == null || y.Departure == null) return 0;
				if (x.Departure.DateTime == y.Departure.DateTime) return 0;
				if (x.Departure.DateTime > y.Departure.DateTime) return 1;
				return -1;
			}
		}
	 }
}
