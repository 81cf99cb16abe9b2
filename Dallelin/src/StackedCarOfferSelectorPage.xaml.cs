using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// An offer with several fees is split into legs (where to get in and out, each with its own
	/// fee); the chosen leg opens the offer's details as usual.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StackedCarOfferSelectorPage : DallelinPage
	{
		readonly StackedCarOfferSelectorPageData data;

		public StackedCarOfferSelectorPage(StackedCarOfferSelectorPageLoader loader)
		{
			// The loader has already prepared the data when the page is created.
			data = loader.LastData as StackedCarOfferSelectorPageData;
			Legs = data.Details?.Legs ?? new List<CarOffer>();
			// XAML bindings resolve against this page itself.
			BindingContext = this;
			InitializeComponent();
		}

		public List<CarOffer> Legs { get; private set; }
		public bool IsLoading { get; private set; }

		public async void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			(sender as ListView).SelectedItem = null;
			var leg = args.Item as CarOffer;

			SetLoading(true);
			try
			{
				var loader = new CarOfferDetailsPageLoader();
				var loaded = await loader.PrepareData(leg.CarOfferID, data.DriverUserName, false);
				if (!loaded.OK)
					await ErrorReturned(loaded.ErrorMessage);
				else if (LocalSettingsManager.Instance.GlobalSettings.ReservationViewPagerEnabled)
					await Navigation.PushAsync(new CarOfferDetailsCarouselPage(loader, data.CurrentIndexOfCarofferInList, data.AllOffers, leg.CarOfferID));
				else
					await Navigation.PushAsync(new ReservationDetailsPage(true, loader));
			}
			catch (Exception ex)
			{
				Logger.LogException<DefaultLogFilter>(ex);
				await ErrorReturned(GUIHelperTools.GetServerErrorString(ex));
			}
			finally
			{
				SetLoading(false);
			}
		}

		void SetLoading(bool loading)
		{
			IsLoading = loading;
			OnPropertyChanged(nameof(IsLoading));
		}
	}
}
