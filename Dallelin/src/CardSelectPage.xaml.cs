/*
 * Runs card selection for a car offer. It builds the view model before InitializeComponent so the
 * XAML bindings find it, then fills the radio list with the view model's display rows.
 */
using System;
using System.Collections.Generic;
using PCLStorage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	public partial class CardSelectPage : DallelinPage
	{
		public CardSelectPage(int carofferid, List<CreditCard> cards, Action screenSuccessAction)
		{
			CardSelectViewModel viewModel = new CardSelectViewModel(carofferid, Navigation, cards, ErrorReturned, screenSuccessAction);
			BindingContext = viewModel;
			InitializeComponent();
			CardsRadio.Items = viewModel.Cards;
		}
	}
}
