/*
 * Shows ratings for a user through a view model that the page creates and binds before its XAML
 * loads. List taps only clear the selection. A rating's button either opens a reply page or, after
 * a Yes/No prompt, deletes the existing reply. Loading more items is passed on to the view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Vernacular;
using Newtonsoft.Json;
using System.Text;
using System.Net.Http;
using System.Threading.Tasks;
using Nito.AsyncEx;

namespace Dallelin
{
	public partial class ProfileRatingViewPage : DallelinPage
	{
		ProfileRatingViewViewModel viewModel;
		public ProfileRatingViewPage(User user, bool thisIsMyself, int selectedFilter = -1)
		{
			viewModel = new ProfileRatingViewViewModel(new ErrorHandler(ErrorReturned), user, selectedFilter, thisIsMyself);
			// Set before InitializeComponent so that XAML bindings resolve against the view model
			// from the start.
			BindingContext = viewModel;
			InitializeComponent();
		}

		public void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

		public async Task<bool> Confirmation(String msg)
		{
			// DisplayAlert returns true only when the "Yes" button is chosen.
			return await DisplayAlert(null, msg, Vernacular.Catalog.GetString("Yes"), Vernacular.Catalog.GetString("No"));
		}


		public async void OnRatingButtonClicked(object sender, EventArgs args)
		{
			// Expects the sender to be a RatingView whose BindingContext is a Rating.
			var rating = (sender as RatingView).BindingContext as Rating;
			if (!rating.HasAnswer)
			{
				await Navigation.PushAsync(new NewRatingReplyPage(rating));
			}
			else
			{
				if (await Confirmation(Vernacular.Catalog.GetString("Do you really want to delete your reply on this feedback?")))
				{
					await viewModel.DeleteRatingAnswer(rating);
				}
			}
		}

		public async void OnLoadMore(object sender, EventArgs args)
		{
			await viewModel.LoadMore();
		}

	}
}
