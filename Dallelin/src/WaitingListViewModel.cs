using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Shown after the user joined an offer's waiting list for one seat; the number of seats to be
	/// told about can be raised and saved again. The page has no error dialog, so the outcome of a
	/// save is written into StatusText.
	/// </summary>
	public class WaitingListViewModel : BaseViewModel
	{
		private int seats = 1;
		private string statusText;

		public CarOfferWithDetails Offer { get; private set; }

		public ICommand SaveCommand { get; private set; }
		public ICommand CloseCommand { get; private set; }

		public int Seats
		{
			get { return seats; }
			set
			{
				if (value != seats)
				{
					seats = value;
					OnPropertyChanged(nameof(Seats));
				}
			}
		}

		public string StatusText
		{
			get { return statusText; }
			private set
			{
				statusText = value;
				OnPropertyChanged(nameof(StatusText));
			}
		}

		public WaitingListViewModel(CarOfferWithDetails offer, INavigation nav, Action onClose)
		{
			navigation = nav;
			Offer = offer;

			StatusText = GetStatusText();

			SaveCommand = new Command(async () =>
			{
				IsLoading = true;
				try
				{
					if (await UserManager.Instance.AddWaitingList(Offer.CarOfferID, Seats))
						StatusText = GetStatusText();
				}
				catch (Exception ex)
				{
					Logger.LogServerResponse<DefaultLogFilter>(ex);
					StatusText = GUIHelperTools.GetServerErrorString(ex);
				}
				finally
				{
					IsLoading = false;
				}
			});

			CloseCommand = new Command(() => onClose());
		}

		string GetStatusText()
		{
			return Vernacular.Catalog.Format(
				Vernacular.Catalog.GetString("You are on the waiting list of the ride {0}. We will send you an e-mail if {1} seat(s) become available.", "0: from - to, 1: number of seats"),
				GUIHelperTools.GetFromToString(Offer.Departure.City, Offer.Arrival.City), Seats);
		}
	}
}
