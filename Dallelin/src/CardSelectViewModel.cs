/*
 * Lets the user pay for a car offer with a stored card or a new one. The constructor sets up two
 * commands, and Load turns the raw cards into display rows and selects index 0. SelectedCard is an
 * index into CardsRaw, which lines up with Cards because both keep the same order. Payment goes
 * through UserManager. errorHandler shows both failure and success messages, and the success
 * callback runs after the success message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	public class CardSelectViewModel : BaseViewModel
	{
		private List<CreditCard> CardsRaw { get; set; }
		public List<CardDisplayGroupItem> Cards { get; set; }

		private int carofferId;
		private Action _screenSuccessAction;

		private int initialCardCount = 0;

		public CardSelectViewModel(int carofferId, INavigation nav, List<CreditCard> cards, ErrorHandler errorHandler, Action screenSuccessAction)
		{
			navigation = nav;
			this.carofferId = carofferId;
			this.CardsRaw = cards;
			this.errorHandler = errorHandler;
			this._screenSuccessAction = screenSuccessAction;
			this.PayCommand = new Command(async () => { await PayBySelectedCard(); });
			OnPropertyChanged("PayCommand");
			NewCardCommand = new Command(async () => { await DoPayment(""); });
			OnPropertyChanged("NewCardCommand");
			// Used only to report the starting count if the selection later falls outside
			// CardsRaw.
			initialCardCount = cards.Count;
			Load();
		}

		private int selectedCard;
		public int SelectedCard
		{
			get { return selectedCard; }
			set
			{
				if (value != selectedCard)
				{
					selectedCard = value;
					OnPropertyChanged("SelectedCard");
				}
			}
		}

		public ICommand PayCommand { get; private set; }
		public ICommand NewCardCommand { get; private set; }

		private async Task PayBySelectedCard()
		{
			// Load always sets the selection to 0, so with an empty list index 0 fails the upper
			// bound and goes to the crash-report branch.
			if (this.SelectedCard > -1 && this.SelectedCard < this.CardsRaw.Count)
				await this.DoPayment(this.CardsRaw[this.SelectedCard].ID);
			else if (this.SelectedCard == -1)
				await errorHandler("Kérjük, válasszon ki egy bankkártyát.");
			else
			{
				var ex = new Exception("PayBySelectedCard error");
				Dictionary<string,string> properties = new Dictionary<string, string>
				{
					{"SelectedCard", SelectedCard.ToString()},
					{"CardsRawCount", CardsRaw.Count.ToString()},
					{"initialCardCount", initialCardCount.ToString()}
				};
				CrashTracking.HandleCrashWithReport(ex, properties);
				await errorHandler("Egy hiba történt, kérem lépjen vissza és próbálja meg ismét.");
			}
		}

		private async Task DoPayment(string cardId)
		{
			IsLoading = true;
			var payment = UserManager.Instance.DoPayment(carofferId, navigation, cardId);
			var result = await payment;
			// A failure with an empty ResultString shows nothing. A success shows ResultString and
			// then invokes the success action.
			if (!result.Success && !String.IsNullOrEmpty(result.ResultString))
				await errorHandler(result.ResultString);
			else
				if (result.Success)
				{
					await errorHandler(result.ResultString);
					this._screenSuccessAction?.Invoke();
				}
			IsLoading = false;
		}

		private void Load()
		{
			// Rows keep the order of CardsRaw, so a row index picks the same card in CardsRaw.
			Cards = CardsRaw.Select(cr => new CardDisplayGroupItem() { Text1 = cr.Mask.ToUpper(), Text2 = cr.ExpDate }).ToList();
			OnPropertyChanged("Cards");
			SelectedCard = 0;
			OnPropertyChanged("SelectedCard");
		}
		
	}
}
