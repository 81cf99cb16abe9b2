/*
 * Keeps an observable passenger list filled by the paged loader. The constructor subscribes to two
 * AdManager events and starts a first load without error messages. Refresh from a RefreshManager
 * and ResetList both go through the private Refresh, which a flag guards against overlapping
 * loads. ShowList and ShowEmptyLabel depend on IsLoading and the count, so both are re-raised
 * after each load and each IsLoading change.
 */
using System.Collections.Generic;
using Common;
using System.Threading.Tasks;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class MyPassengersViewModel : PagedBaseViewModel<MyPassengersPageData>, IRefreshable
    {
        public SmartCollection<Passenger> Passengers { get; private set; }

        /// <summary>
        /// Set while a load is running; a call during that time returns true at once without
        /// loading.
        /// </summary>
        bool refreshingNow = false;

        public MyPassengersViewModel(ErrorHandler handler , INavigation nav, IPageLoader loader)
        {
			Passengers = new SmartCollection<Passenger>();

			navigation = nav;
			errorHandler = handler;
			pageLoader = loader;

            WRMessagingCenter.Subscribe<AdManager>(this, AdManager.PassengersChangedEvent);
            WRMessagingCenter.Subscribe<AdManager>(this, AdManager.MyAdsChangedEvent);


            // The constructor can't await, so the load runs fire-and-forget.
            ResetList(true).Forget();
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// sender may be null, and then only the reload runs.
			sender?.ResetRefreshTimer(this);
			ResetList(silentOnError).Forget();
		}

		protected override async Task<bool> ResetList(bool silentOnError)
		{
			return await Refresh(true, silentOnError);
		}

		async Task<bool> Refresh(bool reset, bool silentOnError)
		{
            if (refreshingNow)
                return true;

            refreshingNow = true;

            try
            {
            // If GetPageData throws, the finally block still clears refreshingNow.
            var result = await GetPageData(reset);

			IsPullRefreshing = false;

			// A cached result and a failure each report separately, so both messages can appear
			// for one load.
			if (result.CachedVersionLoaded && !silentOnError)
				errorHandler.Invoke(Catalog.GetString("No network detected! Displaying cached data.")).Forget();

			if (!result.OK && !silentOnError)
				errorHandler.Invoke(result.ErrorMessage).Forget();

			List<Passenger> passengerList = new List<Passenger>();

			if (result.ResultList?.Data != null)
				passengerList.AddRange(result.ResultList.Data);

			// A reset replaces the whole list; otherwise an empty page leaves it untouched.
			// ResetList always resets.
			if (reset)
				Passengers.Reset(passengerList);
			else if (passengerList.Count > 0)
				Passengers.AddRange(passengerList, false);

			OnPropertyChanged(nameof(ShowList));
            OnPropertyChanged(nameof(ShowEmptyLabel));

			// Returns true even on failure; errors surface only through errorHandler.
			return true;
            }
            finally
            {
                refreshingNow = false;
            }
		}

		public bool ShowEmptyLabel => !IsLoading && Passengers.Count == 0;

        public bool ShowList => !IsLoading && Passengers.Count != 0;

		public override bool IsLoading
		{
			get { return base.IsLoading; }
			set
			{
				base.IsLoading = value;
				OnPropertyChanged(nameof(ShowList));
				OnPropertyChanged(nameof(ShowEmptyLabel));
			}
		}
    }
}
