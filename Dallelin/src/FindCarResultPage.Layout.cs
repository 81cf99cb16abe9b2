/*
 * Builds the search results page in code, binding header, list, overlays and alert button to the
 * context's properties.
 */
using System;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    public partial class FindCarResultPage : DallelinPage
    {
        /// <summary>
        /// Each template loader gets its own template, the list, both layouts and the page as
        /// parent values.
        /// </summary>
        private void InitializeComponent()
        {
            var rowHeightConverterFC = new RowHeightConverterFC();
            var dateTimeConverter = new DateTimeConverter();
            var carOfferStackedConverter = new CarOfferStackedConverter();
            var dateTimeConverterFC = new DateTimeConverterFC();
            var freeSpacesConverter = new FreeSpacesConverter();
            var freeSpacesShortConverter = new FreeSpacesShortConverter();
            var negatingConverter = new NegatingConverter();
            var fromToConverter = new FromToConverter();
            var feeConverter = new FeeConverter();
            var distanceConverter = new DistanceConverter();
            var distanceVisibleConverter = new DistanceVisibleConverter();
            var driverRatingValidConverter = new DriverRatingValidConverter();
            var freePlacesAvailableConverter = new FreePlacesAvailableConverter();
            var hasLargeSuperDriverBadgeConverter = new HasLargeSuperDriverBadgeConverter();

            Resources = new ResourceDictionary
            {
                { "RowHeightConverterFC", rowHeightConverterFC },
                { "DateTimeConverter", dateTimeConverter },
                { "CarOfferStackedConverter", carOfferStackedConverter },
                { "DateTimeConverterFC", dateTimeConverterFC },
                { "FreeSpacesConverter", freeSpacesConverter },
                { "FreeSpacesShortConverter", freeSpacesShortConverter },
                { "NegatingConverter", negatingConverter },
                { "FromToConverter", fromToConverter },
                { "FeeConverter", feeConverter },
                { "DistanceConverter", distanceConverter },
                { "DistanceVisibleConverter", distanceVisibleConverter },
                { "DriverRatingValidConverter", driverRatingValidConverter },
                { "FreePlacesAvailableConverter", freePlacesAvailableConverter },
                { "HasLargeSuperDriverBadgeConverter", hasLargeSuperDriverBadgeConverter }
            };

            VernacularTitle = "Search";

            var mainLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };

            // Header with route and day stepping
            var headerGrid = new PageGrid
            {
                Rows = 2,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(19, 10, 19, 0)
            };
            headerGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoHeader", converter: negatingConverter));

            var routeLabel = new DallelinLabel
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16
            };
            Grid.SetRow(routeLabel, 0);
            Grid.SetColumn(routeLabel, 1);
            routeLabel.SetValue(DallelinLabel.IsBoldProperty, true);
            routeLabel.SetBinding(Label.TextProperty, "FromToDisplay");
            headerGrid.Children.Add(routeLabel);

            var earlierImage = new CenteredImage();
            Grid.SetRow(earlierImage, 1);
            Grid.SetColumn(earlierImage, 0);
            earlierImage.SetValue(Image.SourceProperty, ImageSource.FromFile("step_back.png"));
            earlierImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoDateMode", converter: negatingConverter));
            earlierImage.HorizontalOptions = LayoutOptions.End;
            var earlierTap = new TapGestureRecognizer();
            earlierTap.SetBinding(TapGestureRecognizer.CommandProperty, "EarlierCommand");
            earlierImage.GestureRecognizers.Add(earlierTap);
            headerGrid.Children.Add(earlierImage);

            var dateLabel = new DallelinLabel
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(dateLabel, 1);
            Grid.SetColumn(dateLabel, 1);
            dateLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoDateMode", converter: negatingConverter));
            dateLabel.FontSize = 16;
            dateLabel.SetBinding(Label.TextProperty, new Binding("CarSearchCurrentDate", converter: dateTimeConverter, converterParameter: DateTimeConvertType.Date));
            headerGrid.Children.Add(dateLabel);

            var laterImage = new CenteredImage();
            Grid.SetRow(laterImage, 1);
            Grid.SetColumn(laterImage, 2);
            laterImage.SetValue(Image.SourceProperty, ImageSource.FromFile("step_forward.png"));
            laterImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoDateMode", converter: negatingConverter));
            laterImage.HorizontalOptions = LayoutOptions.Start;
            var laterTap = new TapGestureRecognizer();
            laterTap.SetBinding(TapGestureRecognizer.CommandProperty, "LaterCommand");
            laterImage.GestureRecognizers.Add(laterTap);
            headerGrid.Children.Add(laterImage);

            mainLayout.Children.Add(headerGrid);

            // Result list with overlays
            var contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            MainList = new ListViewExGroupedCarOffer<FindCarListHeader>();
            MainList.StyleId = "MainList";
            MainList.SetBinding(VisualElement.IsVisibleProperty, "ShowList");
            MainList.VerticalOptions = LayoutOptions.FillAndExpand;
            MainList.SetBinding(ListViewExGrouped<FindCarListHeader, CarOfferStacked>.ItemsProperty, "CarOffersGrouped");
            MainList.ItemTapped += OnItemTapped;
            MainList.LoadMoreEvent += OnLoadMore;
            MainList.SeparatorColor = StyleGuide.ControlGrayUnderline;
            MainList.IsPullToRefreshEnabled = true;
            MainList.SetBinding(ListView.RefreshCommandProperty, "PullRefreshCommand");
            MainList.SetBinding(ListView.IsRefreshingProperty, "IsPullRefreshing");
            MainList.IsGroupingEnabled = true;
            MainList.HasUnevenRows = true;

            var groupHeaderLoader = new GroupHeaderTemplateLoader { root = this };
            var groupHeaderTemplate = new DataTemplate(groupHeaderLoader.LoadDataTemplate);
            groupHeaderLoader.parentValues = new object[] { groupHeaderTemplate, MainList, contentGrid, mainLayout, this };
            MainList.GroupHeaderTemplate = groupHeaderTemplate;

            var carOfferLoader = new CarOfferTemplateLoader { root = this };
            var carOfferTemplate = new DataTemplate(carOfferLoader.LoadDataTemplate);
            carOfferLoader.parentValues = new object[] { carOfferTemplate, MainList, contentGrid, mainLayout, this };
            MainList.ItemTemplate = carOfferTemplate;

            contentGrid.Children.Add(MainList);

            var loadingIndicator = new ActivityIndicator
            {
                Color = StyleGuide.ActivityIndicatorColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            contentGrid.Children.Add(loadingIndicator);

            var emptyGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            emptyGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowEmptyLabel");

            var emptyLabel = new DallelinLabel
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                TextColor = StyleGuide.EntryHintColor,
                VernacularText = "No results found. Click to add a new alert.",
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Thickness(16, 0),
                HorizontalTextAlignment = TextAlignment.Center
            };
            emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPullRefreshing", converter: negatingConverter));
            var newAlertTap = new TapGestureRecognizer();
            newAlertTap.SetBinding(TapGestureRecognizer.CommandProperty, "NewAlertCommand");
            emptyLabel.GestureRecognizers.Add(newAlertTap);
            emptyGrid.Children.Add(emptyLabel);

            var refreshIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Color = StyleGuide.ActivityIndicatorColor
            };
            refreshIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsPullRefreshing");
            refreshIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsPullRefreshing");
            emptyGrid.Children.Add(refreshIndicator);

            contentGrid.Children.Add(emptyGrid);

            var jumpToOtherButton = new FloatingRoundedButton
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 0, 10)
            };
            Grid.SetRow(jumpToOtherButton, 0);
            Grid.SetColumn(jumpToOtherButton, 0);
            jumpToOtherButton.SetBinding(VisualElement.IsVisibleProperty, "OtherNonPromotedOffersButtonVisible");
            jumpToOtherButton.SetBinding(Button.TextProperty, "OtherNonPromotedOffersButtonText");
            jumpToOtherButton.Clicked += OnJumpToOtherClicked;
            contentGrid.Children.Add(jumpToOtherButton);

            mainLayout.Children.Add(contentGrid);

            // Alert creation at the bottom
            var bottomGrid = new PageGrid
            {
                Rows = 2,
                VerticalOptions = LayoutOptions.End
            };
            bottomGrid.SetBinding(VisualElement.IsVisibleProperty, "NewAlertButtonVisibleReal");

            var newAlertButton = new DallelinButton
            {
                VernacularUText = "Create alert",
                Type = DallelinButtonType.Dark
            };
            Grid.SetRow(newAlertButton, 0);
            Grid.SetColumn(newAlertButton, 1);
            newAlertButton.SetBinding(Button.CommandProperty, "NewAlertCommand");
            bottomGrid.Children.Add(newAlertButton);

            mainLayout.Children.Add(bottomGrid);

            Content = mainLayout;
        }
    }
}
