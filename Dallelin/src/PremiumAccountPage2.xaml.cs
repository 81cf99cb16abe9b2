/*
 * Builds a business-account signup page from server data. The view model's ListAsync gets two
 * callbacks: one fills a feature grid with a column per account type and an icon per feature, and
 * one fills a price grid with a button per account type and term. Pressing a price button stores
 * the term and column index on the shared view model. It then runs the GDPR privacy check for
 * invoice contracts, passing a step that pushes the address page with the same view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Dallelin;
public partial class PremiumAccountPage2 : DallelinPage
{
    private PremiumAccountViewModel viewModel;

    public PremiumAccountPage2(PremiumAccountViewModel vm)
    {
        viewModel = vm;
        BindingContext = viewModel;
        Title = Catalog.GetString("Business account");
        InitializeComponent();
        // The returned task is discarded, so the constructor may finish before the data arrives;
        // the grids are filled later by the callbacks.
        _ = vm.ListAsync(LoadPremiumUserFeatureList, LoadTermsAndPrices);
    }

    protected async Task ErrorReturned(string message)
    {
        await GUIHelperTools.DisplayAlert(this, message);
    }
    /// <summary>
    /// Chooses between two fixed icon files by the flag; both are 20 by 20 and aligned to the top
    /// of their cell.
    /// </summary>
    private Image GetImage(bool hasBenefit)
    {
        return new Image { WidthRequest = 20, HeightRequest = 20, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Start, Source = new FileImageSource { File = hasBenefit ? "icn_done_dark.png" : "delete_rating.png" } };
    }
    private void LoadTermsAndPrices(AccountFeatureListMessage msg)
    {
        int columnIndex = 0;
        PriceGrid.ColumnDefinitions.Clear();

        foreach (var bType in msg.List)
        {
            PriceGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            // rowCount restarts at 0 for each account type, so every type puts its buttons in the
            // same rows. With two types of two prices each, the rows are term 0, buttons 1, term
            // 2, buttons 3 and type names 4.
            int rowCount = 0;
            foreach (var userTypeItem in bType.Prices)
            {
                PriceGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                // Term labels are added only for the first type and span two columns, so later
                // types reuse the first type's term rows.
                if (columnIndex == 0)
                {
                    var termLabel = new DallelinLabel { HorizontalOptions = LayoutOptions.Center, Text = userTypeItem.TermDisplay, IsBold = false };
                    PriceGrid.Add(termLabel, 0, rowCount);
                    Grid.SetColumnSpan(termLabel, 2);
                }
                rowCount++;

                PriceGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                var button = new DallelinButton { Type = DallelinButtonType.Dark, UText = userTypeItem.Display };
                // These copies fix the column and term for this button's handler; columnIndex
                // keeps changing after the handler is created.
                var myColumn = columnIndex;
                var _term = userTypeItem.Term;
                button.Clicked += async (sender, e) =>
                {
                    viewModel.SelectedTerm = _term;
                    viewModel.SelectedTypeIndex = myColumn;
                    await GotoNextPage();
                };
                PriceGrid.Add(button, columnIndex, rowCount);
                if (msg.List.Count() == 1)
                    Grid.SetColumnSpan(button, 2);
                rowCount++;
            }
            PriceGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            var label = new DallelinLabel { HorizontalOptions = LayoutOptions.Center, Text = bType.Name };
            PriceGrid.Add(label, columnIndex, rowCount);
            if (msg.List.Count() == 1)
            {
                Grid.SetColumnSpan(label, 2);
                label.IsVisible = false;
            }
            columnIndex++;
        }
    }
    private async Task NextPremiumStep()
    {
        await Navigation.PushAsync(new PremiumAddressPage(viewModel));
    }
    private async Task GotoNextPage()
    {
        // NextPremiumStep is handed over as the step that leads on to the address page.
        await GDPRPrivacyHelper.CheckGDPRPrivacy(Navigation, AcceptContractType.invoice, NextPremiumStep);
    }
    public void LoadPremiumUserFeatureList(BenefitListGrid grid, AccountFeatureListMessage msg)
    {
        FeatureListGrid.ColumnDefinitions.Clear();
        FeatureListGrid.RowDefinitions.Clear();

        FeatureListGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        // Column 0 is three times as wide and holds feature names; each account type gets a
        // one-star column starting at index 1, with its name in header row 0.
        FeatureListGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
        var columnIndex = 1;
        foreach (var item in msg.List)
        {
            FeatureListGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            var header = new DallelinLabel { HorizontalOptions = LayoutOptions.Center, HorizontalTextAlignment = TextAlignment.Center, Text = item.Name, IsBold = true };
            FeatureListGrid.Add(header, columnIndex, 0);
            columnIndex++;
        }

        int rowIndex = 1;
        foreach (var item in grid)
        {
            FeatureListGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var featureName = new DallelinStackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            var label = new DallelinLabel { Text = item.Name, HorizontalOptions = LayoutOptions.Start };
            var detailsLabel = new DallelinLabel { Text = item.Details, HorizontalOptions = LayoutOptions.Start, Type = DallelinLabelType.Hint };
            detailsLabel.Margin = new Thickness(21, 2, 0, 4);
            featureName.Children.Add(label);
            featureName.Children.Add(detailsLabel);
            var detailsImage = new Image { Source = new FileImageSource { File = "icn_info_dark_outline.png" }, VerticalOptions = LayoutOptions.Center };
            featureName.Children.Add(detailsImage);
            // This local function is declared inside the loop, so each tap shows the name and
            // details of its own feature.
            void ViewFeatureDetails()
            {
                _ = DisplayAlert(item.Name, item.Details, "OK");
            }
            featureName.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(ViewFeatureDetails) });
            FeatureListGrid.Add(featureName, 0, rowIndex);

            columnIndex = 1;
            // Benefit flags are placed left to right from column 1, matching the order of the
            // account-type headers.
            foreach (var hasBenefit in item.HasBenefit)
            {
                var di = GetImage(hasBenefit);
                FeatureListGrid.Add(di, columnIndex, rowIndex);
                columnIndex++;
            }
            rowIndex++;
        }
    }
}
