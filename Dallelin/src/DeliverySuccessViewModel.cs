/*
 * Backs the screen shown once a delivery is accepted. The constructor fills the caption and the
 * driver's phone text from the received driver data. It also builds three commands for the view to
 * bind: close, go to reservations and call the driver. The text properties raise change
 * notifications only when the new value differs from the stored one.
 */
using System;
using System.Windows.Input;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class DeliverySuccessViewModel : BaseViewModel
	{
		string _captionText = "";
		string _middleText = "";

		public DeliverySuccessViewModel(DriverDataMessage data, INavigation nav)
		{
			// Both navigation commands read this field when they execute, not when they are built.
			navigation = nav;

			CloseCommand = new Command(async () =>
			{
				await navigation.PopAsync();
			});

			CaptionText = Catalog.GetString("Delivery accepted");

			MyReservationsCommand = new Command(async () =>
			{
				await navigation.PopToRootAsync();

				// Because of the await, this runs only after the pop to the root page has
				// finished.
				await App.MenuNavigator.ExecuteMenuItem(SideMenu.PassengerHomePage);
			});

			CallDriverCommand = new Command(async () => {
				// The lambda captures data, so the phone number is read when the command runs, not
				// when it is created.
				await UserManager.Instance.CallPhoneNumber(data.Details.UserPhone, null);
			});
			OnPropertyChanged("CallDriverCommand");
			// CallDriverVisible is a plain auto-property that raises nothing itself, so its
			// notification is raised by hand below, and later assignments notify no one.
			CallDriverVisible = UserManager.Instance.CallSupported;
			OnPropertyChanged("CallDriverVisible");

			// data.Details must not be null here. With a phone value P, the text is the localized
			// label, a line break, then P.
			MiddleText = Catalog.GetString("The driver's telephone number:") + "\n" + data.Details.UserPhone;
		}

		public bool CallDriverVisible { get; set; }

		public string CaptionText
		{
			get
			{
				return _captionText;
			}

			set
			{

				if (value != _captionText)
				{
					_captionText = value;

					OnPropertyChanged("CaptionText");
				}
			}
		}

		public string MiddleText
		{
			get
			{
				return _middleText;
			}

			set
			{

				if (value != _middleText)
				{
					_middleText = value;

					OnPropertyChanged("MiddleText");
				}
			}
		}

		public ICommand CloseCommand
		{
			get;
			private set;
		}
		public ICommand CallDriverCommand
		{
			get;
			private set;
		}
		public ICommand MyReservationsCommand
		{
			get;
			private set;
		}
	}
}
