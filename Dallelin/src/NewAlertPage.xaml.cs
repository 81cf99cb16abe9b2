/*
 * Code-behind for a page that creates or edits an alert. The constructor builds a view model,
 * passing it the error callback, navigation and Validate, then fills the interval picker and opens
 * the options group when an existing alert is given. Validate marks failing fields on their
 * controls, and the details button toggles the options group with a fade.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Common;

namespace Dallelin
{
    public partial class NewAlertPage : DallelinPage
    {
        NewAlertViewModel viewModel;
        bool detailedSearchGroupShown;

		public NewAlertPage (Alert alert)
		{
            viewModel = new NewAlertViewModel(ErrorReturned, Navigation, Validate, alert);
            BindingContext = viewModel;

            InitializeComponent ();
            Title = Vernacular.Catalog.GetString("New alert");
            IntervalPicker.Items.Add(Vernacular.Catalog.GetString("1 hour"));
            IntervalPicker.Items.Add(Vernacular.Catalog.GetString("1 day"));
            IntervalPicker.SelectedIndex = 0;
            // An existing alert starts with its options already shown.
            if (alert != null)
            {
                detailedSearchGroupShown = true;
                ShowOrHideDetails(detailedSearchGroupShown);
            }
        }
        
        public void OnCityError(object sender, EventArgs args)
        {
            ErrorReturned("Error in Google Places city selection").Forget();
        }

        bool Validate()
        {
            bool anyError = false;

            if (viewModel.EmailVisible)
                anyError |= EmailEntry.HasError = String.IsNullOrWhiteSpace(viewModel.Email);

            // Each assignment sets the control's error flag and ORs it into anyError, so every
            // failing field is marked, not just the first.
            anyError |= DaysRadioGroup.HasError = viewModel.DaysOfWeekIndices.Count < 1;
            // Fails only when start city, destination city and driver name are all blank; a driver
            // name alone passes.
            anyError |= StartCityEntry.HasError = EndCityEntry.HasError =
                    String.IsNullOrWhiteSpace(viewModel.StartCityPredicted.GetCityOnly()) &&
                    String.IsNullOrWhiteSpace(viewModel.DestinationCityPredicted.GetCityOnly()) &&
                    String.IsNullOrWhiteSpace(viewModel.DriverName);

            return !anyError;
        }

        public void DetailsButtonClicked(object sender, EventArgs args)
        {
            detailedSearchGroupShown = !detailedSearchGroupShown;

            ShowOrHideDetails(detailedSearchGroupShown);
        }

        void ShowOrHideDetails(bool shown)
        {
            detailsButton.ImageVisible = detailedSearchGroupShown;

            if (shown)
            {
                detailsButton.UText = Vernacular.Catalog.GetString("Hide options");
                detailedSearchGroup.IsVisible = true;
                detailedSearchGroup.FadeTo(1, 300, Easing.Linear);
            }
            else
            {
                detailsButton.UText = Vernacular.Catalog.GetString("Show options");
                detailedSearchGroup.FadeTo(0, 300, Easing.Linear);
                // Hides the group after the 300 ms fade finishes; returning false runs the timer
                // once.
                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    detailedSearchGroup.IsVisible = false;
                    return false;
                });
            }
        }
    }
}
