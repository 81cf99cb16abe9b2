/*
 * Shows saved search templates; a tap sends one to the search tab handler, while delete and
 * refresh act only when the context is a FavouritesViewModel.
 */
using System;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	public partial class FavouritesPage : DallelinPage
	{
		ISearchTabHandler tabHandler;

		public FavouritesPage(ISearchTabHandler handler, TemplatesViewModel viewModel)
		{
			tabHandler = handler;
			BindingContext = viewModel;
			InitializeComponent();
		}

		public void OnDelete(object sender, EventArgs e)
		{
			var mi = ((MenuItem)sender);
			// Both type checks guard the casts; any other view model makes delete a no-op.
			if (BindingContext is FavouritesViewModel && mi.BindingContext is SearchTemplate)
			{
				(this.BindingContext as FavouritesViewModel).DeleteTemplate(mi.BindingContext as SearchTemplate).Forget();
			}
		}

		public void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			var item = args.Item as SearchTemplate;
			// Selection is cleared afterwards so the row doesn't stay highlighted.
			tabHandler.ActivateSearchTabWithTemplate(item);
			(sender as ListView).SelectedItem = null;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			var vm = BindingContext as FavouritesViewModel;
			if (vm != null)
			{
				vm.RefreshTemplates();
			}
		}
	}
}
