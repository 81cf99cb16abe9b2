using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// The passengers of all the driver's rides. A row opens its ride; its buttons message, call
	/// or remove the passenger, or set the meeting place.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyPassengersPage : DallelinPage
	{
		public MyPassengersPage(IPageLoader loader)
		{
			// Set before InitializeComponent so the XAML bindings find the view model at once.
			BindingContext = new MyPassengersViewModel(ErrorReturned, Navigation, loader);
			InitializeComponent();
		}

		public async void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			(sender as ListView).SelectedItem = null;
			var passenger = args.Item as Passenger;
			var loader = new AdDetailsPageLoader();
			var data = await loader.PrepareData(passenger.CarOfferID);
			if (data.OK)
				await Navigation.PushAsync(new AdDetailsPage(loader, false));
			else
				await ErrorReturned(data.ErrorMessage);
		}

		public async void OnSendMessageClicked(object sender, EventArgs args)
		{
			var passenger = (sender as PassengerViewGrid).BindingContext as Passenger;
			// The message page opens only through the GDPR privacy check for messaging.
			await GDPRPrivacyHelper.CheckGDPRPrivacy(Navigation, AcceptContractType.message, async () =>
			{
				await Navigation.PushAsync(new NewMessagePage(passenger.Name));
			});
		}

		public async void OnCallClicked(object sender, EventArgs args)
		{
			var passenger = (sender as PassengerViewGrid).BindingContext as Passenger;
			try
			{
				if (!await UserManager.Instance.CallPhoneNumber(passenger.Phone, null))
					await GUIHelperTools.DisplayPhoneError(this, passenger.Phone);
			}
			catch (Exception ex)
			{
				Logger.LogException<DefaultLogFilter>(ex);
				await ErrorReturned(GUIHelperTools.GetServerErrorString(ex));
			}
		}

		public async void OnSetAgreedMeetPlaceClicked(object sender, EventArgs args)
		{
			var passenger = (sender as PassengerViewGrid).BindingContext as Passenger;
			await Navigation.PushAsync(new MeetingPlacePage(passenger));
		}

		public async void OnDeleteClicked(object sender, EventArgs args)
		{
			var passenger = (sender as PassengerViewGrid).BindingContext as Passenger;
			// Parcel deliveries are not removed from here, as on the ride's own page.
			if (passenger.IsPacket)
				return;
			await Navigation.PushAsync(new DeletePassengerConfirmationPage(DeletionType.Passenger, passenger.Name, passenger.Departure.DateTime.Value, passenger.CarOfferID));
		}
	}
}
