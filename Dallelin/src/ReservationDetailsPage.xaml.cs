/*
 * Shows one reservation's details: the constructor binds a new view model as the binding context
 * and, for search results, sets a different title, while handlers show help text in an alert and
 * send a message with a loading flag raised.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Plugin.Media;
using Plugin.Media.Abstractions;


using Newtonsoft.Json;

using Vernacular;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Dallelin
{
    public partial class ReservationDetailsPage : DallelinPage
    {
        ReservationDetailsViewModel viewModel;

        public ReservationDetailsPage(bool isSearchResult, IPageLoader loader)
        {
            // The view model is assigned before InitializeComponent, so XAML bindings find it.
            this.BindingContext = viewModel = new ReservationDetailsViewModel(Navigation, ErrorReturned, loader);

            InitializeComponent();

            if (isSearchResult)
            {
                Title = Catalog.GetString("Result details");
            }
        }

        public void PictoHelpNeededHandler(object src, string s) { DisplayAlert(Catalog.GetString("Help"), s, Catalog.GetString("OK")); }

        public async void OnLinkClicked(object sender, string s)
        {
            // The flag is raised before the await and cleared only after TrySendMessage completes.
            viewModel.IsLoading2 = true;
            await viewModel.TrySendMessage();
            viewModel.IsLoading2 = false;
        }
    }
}
