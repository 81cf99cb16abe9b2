using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// The driver writes down where a passenger of the ride gets in; it is saved for that
	/// passenger's reservation.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MeetingPlacePage : DallelinPage
	{
		readonly Passenger passenger;

		public MeetingPlacePage(Passenger passenger)
		{
			this.passenger = passenger;
			MeetingPlace = passenger.AgreedMeetPlace;
			PassengerText = string.Format(Catalog.GetString("Meeting place agreed with {0}"), passenger.Name);
			// XAML bindings resolve against this page itself.
			BindingContext = this;
			InitializeComponent();
		}

		public string PassengerText { get; private set; }
		public string MeetingPlace { get; set; }
		public bool IsLoading { get; private set; }

		public async void OnSaveClicked(object sender, EventArgs args)
		{
			SetLoading(true);
			try
			{
				var result = await AdManager.Instance.UpdateMeetingPlace(passenger.CarOfferID, passenger.Name, MeetingPlace);
				passenger.AgreedMeetPlace = MeetingPlace;
				await GUIHelperTools.DisplayAlert(this, result);
				await Navigation.PopAsync();
			}
			catch (Exception ex)
			{
				Logger.LogServerResponse<DefaultLogFilter>(ex);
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
