/*
 * Code-behind for a page that shows one ad's details and its passenger list. The constructor
 * creates the view model, handing it this page's error display, navigation and cancel-confirmation
 * dialog, then wires the free-spaces control and passenger collection events. Whether the
 * passenger list is shown is held in passengersShown; the button toggles it, and it is forced off
 * when the list empties. Each per-passenger handler takes the Passenger from the sender's
 * BindingContext and then opens a profile, message, deletion or meeting-place page, or places a
 * call.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class AdDetailsPage : DallelinPage
    {
        private AdDetailsViewModel viewModel;
        /// <summary>
        /// Drives the list toggle; ShowOrHidePassengers reads it for the button image even though
        /// it also takes a parameter.
        /// </summary>
        private bool passengersShown = false;

        public AdDetailsPage(IPageLoader loader, bool regular)
        {
            // Callbacks let the view model show dialogs and navigate without referencing the page.
            viewModel = new AdDetailsViewModel(ErrorReturned, Navigation, CancelConfirmation, loader, regular);
            BindingContext = viewModel;

            InitializeComponent();
            // These buttons exist only after InitializeComponent, so hiding them for a non-regular
            // ad must come after it.
            if (!regular)
            {
                CancelAllButton.IsVisible = false;
                ModifyAllButton.IsVisible = false;
            }
            // Subscriptions follow InitializeComponent because FreeSpacesControl is created there.
            FreeSpacesControl.ValueChanged += FreeSpacesControl_ValueChanged;
            viewModel.Passengers.CollectionChanged += Passengers_CollectionChanged;
        }

        private void Passengers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshPassengersPageStatus();
        }

        private void FreeSpacesControl_ValueChanged(object sender, EventArgs e)
        {
            // Every value change runs the update command at once, with a null parameter.
            viewModel.FreeSpacesUpdateCommand.Execute(null);
        }

        protected async Task<bool> CancelConfirmation(string message)
        {
            // Returns true for "Yes" and false for "No".
            return await DisplayAlert(Vernacular.Catalog.GetString("Cancel_ad"), message, Vernacular.Catalog.GetString("Yes"), Vernacular.Catalog.GetString("No"));
        }
        public async void OnItemTapped(Object sender, ItemTappedEventArgs args)
        {
            (sender as ListView).SelectedItem = null;
            if (args.Item is Passenger)
            {
                var passenger = args.Item as Passenger;
                // The loading flag covers the profile data fetch and is cleared at the end whether
                // that fetch reports success or an error.
                viewModel.IsLoading = true;
                var loader = PageLoaderFactory.GetPageLoader(typeof(UserProfilePage)) as UserProfilePageLoader;
                var pageData = await loader.PrepareData(passenger.ID, passenger.Name);
                if (!pageData.OK)
                {
                    await ErrorReturned(pageData.ErrorMessage);
                }
                else
                {
                    await Navigation.PushAsync(new UserProfilePage(loader));
                }
                viewModel.IsLoading = false;
            }
        }

        private void RefreshPassengersPageStatus()
        {
            // Only collapses a list that is shown and now empty; adding passengers never expands
            // it automatically.
            if (viewModel.Passengers.Count == 0 && passengersShown)
            {
                this.passengersShown = false;
                ShowOrHidePassengers(passengersShown);
            }
        }

        public void PassengersButtonClicked(object sender, EventArgs args)
        {
            this.passengersShown = !passengersShown;
            ShowOrHidePassengers(passengersShown);
        }

        private void ShowOrHidePassengers(bool shown)
        {
            // All callers pass passengersShown, so the field and the parameter agree here.
            passengersButton.ImageVisible = this.passengersShown;
            if (shown)
            {
                passengersButton.UText = Vernacular.Catalog.GetString("Hide passengers");
                this.PassengersListView.IsVisible = true;
                // Made visible first so the 0 to 1 fade over 300 ms can be seen.
                PassengersListView.FadeTo(1, 300, Easing.Linear);
            }
            else
            {
                passengersButton.UText = Vernacular.Catalog.GetString("Show passengers");
                this.PassengersListView.FadeTo(0, 300, Easing.Linear);

                // Hiding waits for the 300 ms fade-out to finish, otherwise the list would vanish
                // abruptly; returning false makes the timer fire once.
                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    this.PassengersListView.IsVisible = false;
                    return false;
                });
            }
        }

        public async void OnFreeRideImageClicked(object sender, EventArgs args)
        {
            var view = sender as PassengerViewGrid;
            var passenger = view.BindingContext as Passenger;
            // The explanation appears only for at least one free rider, e.g. a count of 2 reads
            // "free for 2 person(s)" followed by the fare for others.
            if (passenger.FreeRideCount > 0)
            {
                string message = Vernacular.Catalog.Format(Vernacular.Catalog.GetString("This ride is free for {0} person(s), {1} for others", "0: number of free ride persons, 1: fee for others including currency"), passenger.FreeRideCount, GUIHelperTools.GetFareDisplayString(passenger, false));
                await DisplayAlert(Vernacular.Catalog.GetString("Free ride"), message, Vernacular.Catalog.GetString("OK"));
            }
        }

        public async void OnSendMessageClicked(object sender, EventArgs args)
        {
            var view = sender as PassengerViewGrid;
            var passenger = view.BindingContext as Passenger;
            // The message page is opened only inside the privacy-check callback.
            await GDPRPrivacyHelper.CheckGDPRPrivacy(Navigation, AcceptContractType.message, async () =>
            {
                await Navigation.PushAsync(new NewMessagePage(passenger.Name));
            });
        }

        private async void OnDeleteClicked(object sender, EventArgs args)
        {
            var view = sender as PassengerViewGrid;
            var passenger = view.BindingContext as Passenger;

            await TryDelete(passenger);
        }
        private async Task TryDelete(Passenger passenger)
        {
            // Packet entries cannot be deleted from here; the tap is ignored.
            if (passenger.IsPacket)
                return;

            // Departure.DateTime.Value requires the passenger to have a departure time.
            await Navigation.PushAsync(new DeletePassengerConfirmationPage(DeletionType.Passenger, passenger.Name, passenger.Departure.DateTime.Value, passenger.CarOfferID));
        }

        public async void OnCallClicked(object sender, EventArgs args)
        {
            var view = sender as PassengerViewGrid;
            var passenger = view.BindingContext as Passenger;
            try
            {
                var phone = passenger.Phone;
                // Without a stored number the user is fetched by ID and called through the user
                // record; a failed call shows an error with that user's phone.
                if (String.IsNullOrEmpty(phone))
                {
                    var user = await UserManager.Instance.GetUserFromID(passenger.ID);
                    if (user != null)
                    {
                        var success = await UserManager.Instance.CallUser(user, null, false);
                        if (!success)
                        {
                            await GUIHelperTools.DisplayPhoneError(this, user.Phone);
                        }
                    }
                }
                else
                {
                    var success = await UserManager.Instance.CallPhoneNumber(phone, null);
                    if (!success)
                    {
                        await GUIHelperTools.DisplayPhoneError(this, phone);
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException<DefaultLogFilter>(exc);
                // Every exception is logged, but only cancellations and web errors are shown;
                // Forget lets the handler finish without waiting for the dialog.
                if (exc is System.Threading.Tasks.TaskCanceledException || exc is System.Net.WebException)
                {
                    Common.TaskExtensions.Forget(DisplayAlert(Vernacular.Catalog.GetString("Call driver"), GUIHelperTools.GetServerErrorString(exc), Vernacular.Catalog.GetString("OK", "User error confirmation")));
                }
            }
        }

        public async void OnSetAgreedMeetPlaceClicked(object sender, EventArgs args)
        {
            var view = sender as PassengerViewGrid;
            var passenger = view.BindingContext as Passenger;
            await Navigation.PushAsync(new MeetingPlacePage(passenger));
        }

        protected override async Task ErrorReturned(string message)
        {
            // Swaps the server code marker for readable text, e.g. "Failed, Code: 14" becomes
            // "Failed, No more room in this vehicle!".
            if (message.Contains("Code: 14"))
            {
                message = message.Replace("Code: 14", Vernacular.Catalog.GetString("No more room in this vehicle!"));
            }
            await GUIHelperTools.DisplayAlert(this, message);
        }

        public void PictoHelpNeededHandler(object src, string s)
        {
            // The alert is not awaited, so the handler returns at once.
            DisplayAlert(Vernacular.Catalog.GetString("Help"), s, Vernacular.Catalog.GetString("OK"));
        }
    }
}
