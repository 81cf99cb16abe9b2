/*
 * Shows the business-account offer as a carousel page: a grid compares which benefits each account
 * type includes, and a second grid offers one button per price term. The view model is built with
 * the page's callbacks and calls LoadPremiumUserFeatureList and LoadTermsAndPrices to fill both
 * grids when data arrives. Tapping a price stores its term and type column on the shared view
 * model. It then runs the GDPR privacy check for the invoice contract, handing it the step that
 * pushes PremiumAddressPage with that same view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PremiumAccountPage : CarouselPage
	{
		/// <summary>
		/// Handed to PremiumAddressPage, so the term and type index set by a price button reach the
		/// next step.
		/// </summary>
		PremiumAccountViewModel viewModel;

		public PremiumAccountPage()
		{
			InitializeComponent();
            // The view model calls back into these methods to build the grids once data arrives (at once when the
            // reply is already there), so the page's grids are made first.
            viewModel = new PremiumAccountViewModel(ErrorReturned, Navigation, LoadPremiumUserFeatureList, LoadTermsAndPrices);
			BindingContext = viewModel;
			Title = Catalog.GetString("Business account");
		}

		protected async Task ErrorReturned(string message) { await GUIHelperTools.DisplayAlert(this, message); }
		/// <summary>
		/// Gives a 20x20 tick icon when the type has the benefit and a delete icon when it does
		/// not.
		/// </summary>
		Image GetImage(bool hasBenefit)
		{
			Image i = new Image
			{
				WidthRequest = 20,
				HeightRequest = 20,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start,
				Source = new FileImageSource { File = hasBenefit ? "icn_done_dark.png" : "delete_rating.png" },
			};


			return i;
		}

		/// <summary>
		/// Each account type gets a star column i, and each of its prices uses two rows: a term
		/// label, then the button below it. With two types of two prices each, labels sit in rows 0
		/// and 2, buttons in rows 1 and 3, and type names in row 4.
		/// </summary>
		void LoadTermsAndPrices(AccountFeatureListMessage msg)
		{
			int i = 0;
			PriceGrid.ColumnDefinitions.Clear();
			foreach (var type in msg.List)
			{
				PriceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				int j = 0;
				foreach (var userTypeItem in type.Prices)
				{
					PriceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
					// Term labels come only from the first type, so every type's prices are laid
					// out in that type's term order.
					if (i == 0)
					{
						var header = new DallelinLabel
						{
							HorizontalOptions = LayoutOptions.Center,
							Text = userTypeItem.TermDisplay,
							IsBold = false
						};
						PriceGrid.Children.Add(header, 0, j);
						Grid.SetColumnSpan(header, 2);
					}
					j++;
					PriceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });


					var btn = new DallelinButton
					{
						Type = DallelinButtonType.Dark,
						UText = userTypeItem.Display
					};
					// Copied so each click handler keeps its own column rather than the value i
					// has after the loop.
					var myColumn = i;
					btn.Clicked += async (sender, e) =>
					{
						viewModel.SelectedTerm = userTypeItem.Term;
						viewModel.SelectedTypeIndex = myColumn;
						await GotoNextPage();
					};
					PriceGrid.Children.Add(btn, i, j);
					// A lone type has its buttons span both columns, and its name footer is
					// hidden.
					if (msg.List.Count() == 1)
					{
						Grid.SetColumnSpan(btn, 2);
					}
					j++;

				}

				PriceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				DallelinLabel footer = new DallelinLabel
				{
					HorizontalOptions = LayoutOptions.Center,
					Text = type.Name
				};
				PriceGrid.Children.Add(footer, i, j);
				if (msg.List.Count() == 1)
				{
					Grid.SetColumnSpan(footer, 2);
					footer.IsVisible = false;
				}
				i++;
			}
		}

		async Task NextPremiumStep()
		{
			await Navigation.PushAsync(new PremiumAddressPage(viewModel));
		}

		async Task GotoNextPage()
        {


            // NextPremiumStep is passed to the privacy check as the step to continue with.
            await GDPRPrivacyHelper.CheckGDPRPrivacy(Navigation, AcceptContractType.invoice, NextPremiumStep);
		}

		/// <summary>
		/// Column 0 takes three star shares for feature text, and each account type adds one share;
		/// with three types it gets half the width. Row 0 holds the bold type names.
		/// </summary>
		public void LoadPremiumUserFeatureList(BenefitListGrid grid, AccountFeatureListMessage msg)
		{
			FeatureListGrid.ColumnDefinitions.Clear();
			FeatureListGrid.RowDefinitions.Clear();
			FeatureListGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			FeatureListGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
			int i = 1;
			foreach (var type in msg.List)
			{
				FeatureListGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

				var header = new DallelinLabel
				{
					HorizontalOptions = LayoutOptions.Center,
					HorizontalTextAlignment=TextAlignment.Center,
					Text = type.Name,
					IsBold = true
				};
				FeatureListGrid.Children.Add(header, i, 0);
				i++;
			}
			int j = 1;


			foreach (var userTypeItem in grid)
			{
				FeatureListGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				StackLayout textStack = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Spacing = 0,
				};

				DallelinLabel Name = new DallelinLabel
				{
					Text = userTypeItem.Name,
					HorizontalOptions = LayoutOptions.Start,
				};
				DallelinLabel Subname = new DallelinLabel
				{
					Text = userTypeItem.Details,
					HorizontalOptions = LayoutOptions.Start,
					Type = DallelinLabelType.Hint,
					Margin = new Thickness(21, 2, 0, 4),
				};
				textStack.Children.Add(Name);
				textStack.Children.Add(Subname);
				FeatureListGrid.Children.Add(textStack, 0, j);
				// HasBenefit entries are read in the same order as msg.List, so entry k lands
				// under the header of type k.
				i = 1;
				foreach (var hasbenefit in userTypeItem.HasBenefit)
				{
					FeatureListGrid.Children.Add(GetImage(hasbenefit), i, j);
					i++;
				}
				j++;
			}
		}
	}
}
