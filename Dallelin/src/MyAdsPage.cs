/*
 * Shows the user's ads as tabs for upcoming, regular and single ads, plus a pending tab. One
 * MyAdsPageLoader feeds every tab through its sub-loaders. A refresh first awaits the loader's
 * PrepareData and then refreshes each tab.
 */
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class MyAdsPage : DallelinTabbedPage, IRefreshable
	{
		SingleAdsPage singlePage;
		RegularAdsPage regularPage;
		UpcomingAdsPage upcomingPage;
		PendingAdsPage pendingPage;
		MyAdsPageLoader adsPageLoader;

		public MyAdsPage(IPageLoader loader)
		{
			Title = Catalog.GetString("My ads");
			adsPageLoader = loader as MyAdsPageLoader;
			Children.Add(upcomingPage = new UpcomingAdsPage(adsPageLoader.UpcomingPageLoader));
			Children.Add(regularPage = new RegularAdsPage(adsPageLoader.RegularPageLoader));
			Children.Add(singlePage = new SingleAdsPage(adsPageLoader.SinglePageLoader));
			CreatePendingPageIfNecessary();

			WRMessagingCenter.Subscribe<AdManager>(this, AdManager.MyAdsChangedEvent);
			App.RefreshManager.RegisterPage(this, this, RefreshManager.DefaultRefreshInterval, false);
		}

		/// <summary>
		/// The pending tab is added last, and only when the loader's last data holds a pending list
		/// with at least one entry; with no data yet or an empty list, no tab is made.
		/// </summary>
		void CreatePendingPageIfNecessary()
		{
			if (adsPageLoader.LastData != null
				&& (adsPageLoader.LastData as MyAdsPageData).PendingData != null
				&& (adsPageLoader.LastData as MyAdsPageData).PendingData.Data != null
				&& (adsPageLoader.LastData as MyAdsPageData).PendingData.Data.Count > 0)
			{
				Children.Add(pendingPage = new PendingAdsPage(adsPageLoader.PendingPageLoader));
			}
		}

		public override async void Refresh(RefreshManager sender, bool silentOnError)
		{
			base.Refresh(sender, silentOnError);
			await adsPageLoader.PrepareData();
			singlePage.Refresh(sender);
			regularPage.Refresh(sender);
			upcomingPage.Refresh(sender);
			// The pending page may still be null, so a refresh either refreshes it or retries
			// creating it from the data just prepared.
			if (pendingPage != null)
			{
				pendingPage.Refresh(sender);
			}
			else
			{
				CreatePendingPageIfNecessary();
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			singlePage.OnAppearingUntabbed();
			regularPage.OnAppearingUntabbed();
			upcomingPage.OnAppearingUntabbed();
			if (pendingPage != null)
				pendingPage.OnAppearingUntabbed();
		}
	}
}
