/*
 * Shows missing ratings, either realised or failed depending on the page type, through a
 * RatingsViewModel that is registered with the app's refresh manager; tapping a rating opens a
 * NewRatingPage for it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Vernacular;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RatingsPage : DallelinPage
	{
		RatingsViewModel viewModel;

		public RatingsPage(MissingRatingsPageType pageType)
		{
			// Realized gives the "Realised" title and any other page type gives "Failed".
			Title = pageType == MissingRatingsPageType.Realized ? Catalog.GetString("Realised") : Catalog.GetString("Failed");

			viewModel = new RatingsViewModel(ErrorReturned, pageType);
			BindingContext = viewModel;

			InitializeComponent();

			App.RefreshManager.RegisterPage(viewModel, this);
		}

		public void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			if (args.Item is MissingRating)
			{
				var rating = args.Item as MissingRating;
				// The flag is true only when this page lists failed ratings.
				Navigation.PushAsync(new NewRatingPage(rating, viewModel.PageType == MissingRatingsPageType.Failed));
			}

			((ListView)sender).SelectedItem = null;
		}

		async public void OnLoadMore(object sender, EventArgs args)
		{
			await viewModel.LoadMore();
		}
	}
}
