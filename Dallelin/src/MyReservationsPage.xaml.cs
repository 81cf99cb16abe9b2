/*
 * Shows the user's reservations in a list bound to a MyReservationsViewModel, which loads its data
 * through a MyReservationsPageLoader and is registered with the app's refresh manager. Each row
 * handler takes the Reservation from the sender's BindingContext and starts a flow from it:
 * opening details, delete confirmation, a message, a call, the driver's position on a map, or
 * payment. Detail navigation sets the view model's IsLoading for the whole PrepareData step and
 * reports loader or server failures through ErrorReturned instead of navigating.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

using Common;
using Vernacular;
using System.Net;

namespace Dallelin
{
	public partial class MyReservationsPage : DallelinPage
	{
		private MyReservationsViewModel viewModel;


		public MyReservationsPage()
		{
			IPageLoader loader = new MyReservationsPageLoader ();
			// The view model gets ErrorReturned as its error handler, so its own failures are
			// shown by this page.
			viewModel = new MyReservationsViewModel (new ErrorHandler (this.ErrorReturned), this.Navigation, loader);
			this.BindingContext = viewModel;
			InitializeComponent ();

			App.RefreshManager.RegisterPage (viewModel);

			// mainListView exists only after InitializeComponent, so the colouring must stay below
			// that call.
			BackgroundColor = StyleGuide.IosLightAndBackgroundColor;
			mainListView.BackgroundColor = StyleGuide.IosLightAndBackgroundColor;
		}


		// Event handlers

		public async void OnDelete(object sender, EventArgs e)
		{
			// Destructive action, delete this reservation.
			Reservation reservation = (sender as MenuItem).BindingContext as Reservation;
			await TryDelete (reservation);
		}

		/// <summary>
		/// OnDelete and OnDeleteClicked both end here; the reservation's IsPacket picks the
		/// deletion type, and Departure.DateTime must hold a value because .Value is read.
		/// </summary>
		private async Task TryDelete(Reservation reservation)
		{
			bool isPacket = reservation.IsPacket;
			await this.Navigation.PushAsync (new DeleteConfirmationPage (isPacket ? DeletionType.Packet : DeletionType.Reservation,
																								reservation.DriverName, reservation.Departure.DateTime.Value, reservation.OfferID));
		}

		public async void OnLoadMore(object sender, EventArgs args)
		{
			await viewModel.LoadMore ();
		}

		public void OnCellClicked(object sender, EventArgs args)
		{
			var reservation = (sender as ReservationViewGrid).BindingContext as Reservation;
			// A sender whose BindingContext is not a Reservation is ignored.
			if (reservation != null)
			{
				if (reservation.IsFutureReservation)
					OnReservationTapped (reservation);
				else
					OnPastReservationTapped (reservation);
			}
		}

		public async void OnReservationTapped(Reservation res)
		{
			// IsLoading is cleared after both the error and the navigation branch, once the
			// awaited push or alert finishes.
			this.viewModel.IsLoading = true;

			CarOfferDetailsPageLoader loader = new CarOfferDetailsPageLoader();
			var pageData = await loader.PrepareData (res.OfferID, res.DriverName, true);
			if (!pageData.OK)
			{
				await ErrorReturned(pageData.ErrorMessage);
			}
			else
			{
				// The details page receives the same loader, so it uses the data prepared above.
				await this.Navigation.PushAsync (new ReservationDetailsPage (false, loader));
			}

			this.viewModel.IsLoading = false;
		}

		public async void OnPastReservationTapped(Reservation res)
		{
			this.viewModel.IsLoading = true;

			UserProfilePageLoader loader = new UserProfilePageLoader();
			var pageData = await loader.PrepareData (res.DriverName);
			if (!pageData.OK)
			{
				await ErrorReturned(pageData.ErrorMessage);
			}
			else
			{
				await this.Navigation.PushAsync (new UserProfilePage(loader));
			}

			this.viewModel.IsLoading = false;
		}

		public async void OnFreeRideImageClicked(object sender, EventArgs args)
		{
			Reservation reservation = (sender as ReservationViewGrid).BindingContext as Reservation;
			// The alert only appears for free seats; with a count of 2 it reads "free for 2
			// person(s)" plus the fare for others from GetFareDisplayString.
			if (reservation.FreeRideCount > 0)
			{
				var freeRideMessage = Catalog.Format (Catalog.GetString ("This ride is free for {0} person(s), {1} for others", "0: number of free ride persons, 1: fee for others including currency"), reservation.FreeRideCount, GUIHelperTools.GetFareDisplayString(reservation, false));
				await this.DisplayAlert(Catalog.GetString("Free ride"), freeRideMessage, Catalog.GetString("OK"));
			}
		}

		public async void OnDeleteClicked(object sender, EventArgs args)
		{
			// Destructive action, delete this reservation.
			Reservation reservation = (sender as ReservationViewGrid).BindingContext as Reservation;
			await TryDelete (reservation);
		}

		public async void OnSendMessageClicked(object sender, EventArgs args)
		{
			Reservation res = (sender as ReservationViewGrid).BindingContext as Reservation;

			// The message page is pushed only from the callback handed to the GDPR check for the
			// message contract.
			await GDPRPrivacyHelper.CheckGDPRPrivacy (this.Navigation, AcceptContractType.message, async () =>
				{
					await this.Navigation.PushAsync (new NewMessagePage(res.DriverName));
				});
		}

		public async void OnCallClicked(object sender, EventArgs args)
		{
			var reservation = (sender as ReservationViewGrid).BindingContext as Reservation;
			try
			{
				var user = await UserManager.Instance.GetUserOfferDependentPhone(reservation.DriverID, reservation.OfferID);
				// A null user ends the handler silently; a failed call shows the phone error with
				// the user's number.
				if (user != null)
				{
					bool success = await Dallelin.UserManager.Instance.CallUser(user);
					if (!success)
					{
						await Dallelin.GUIHelperTools.DisplayPhoneError(this, user.Phone);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException<DefaultLogFilter> (ex, "OnCallClicked", 133);
				// Every exception is logged, but only cancellations and web errors reach the user,
				// in an alert that is not awaited.
				if (ex is TaskCanceledException || ex is WebException)
				{
					this.DisplayAlert (Catalog.GetString ("Call driver"), GUIHelperTools.GetServerErrorString (ex), Catalog.GetString ("OK", "User error confirmation")).Forget();
				}
			}
		}

		public async void OnRequestPositionClicked(object sender, EventArgs args)
		{
			var reservation = (sender as ReservationViewGrid).BindingContext as Reservation;
			try
			{
				var deviceInfo = DependencyService.Get<IDeviceInfo>();

				// The position request with this device's ID comes before the map page is built
				// for the same group.
				await UserManager.Instance.GetPosition(reservation.GroupId, deviceInfo.GetDeviceID());

				var mapPage = await GUIHelperTools.GetMapPageAsync(reservation.GroupId);

				await Navigation.PushAsync(mapPage);
			}
			catch (ServerException e)
			{
				// Server errors show their own message; other errors go to ErrorReturned after
				// logging.
				await DisplayAlert(Catalog.GetString("Where is my driver?"), e.Message, Catalog.GetString("OK"));
			}
			catch (Exception e)
			{
				Logger.LogServerResponse<DefaultLogFilter> (e, "OnRequestPositionClicked", 160);
				await ErrorReturned(e.Message);
			}
		}

		// restart query to MyReservationsPage as payment may have failed or PIN has not been entered correctly
		private async void ReturnToRoot()
		{
			await Navigation.PopToRootAsync();
		}

		public async void OnPayClicked(object sender, EventArgs args)
		{
			Reservation res = (sender as ReservationViewGrid).BindingContext as Reservation;
			try
			{
				var driver = await UserManager.Instance.GetUserFromName(res.DriverName);

				UserAddress address = null;
				// An address is only asked for when the driver requires invoice data; otherwise
				// null is passed on.
				if (driver.Option.HasFlag (UserOption.REQUIRES_INVOICE_DATA))
				{
					// select or enter address
					address = await UserManager.Instance.GetAddress();
				}

				// ReturnToRoot is handed over so the payment flow can go back to the root page
				// when it needs to.
				var res3 = await UserManager.Instance.SelectOrDoPayment(res.OfferID, Navigation, driver, address, this.ReturnToRoot);
				// A non-empty ResultString is treated as an error message to show.
				if (res3 != null && !string.IsNullOrEmpty(res3.ResultString))
				{
					await ErrorReturned(res3.ResultString);
				}
			}
			catch (Exception e)
			{
				Logger.LogServerResponse<DefaultLogFilter> (e, "OnPayClicked", 182);
				ErrorReturned(GUIHelperTools.GetServerErrorString(e)).Forget();
			}
		}


		protected override void OnAppearing()
		{
			base.OnAppearing ();

			// Runs on every appearance, so the list is refreshed after returning from pushed
			// pages.
			mainListView.RefreshGUIHack();
		}
	}
}
