/*
 * Builds the reservation details page as a scrolling grid bound to binding-context properties,
 * with a spinner shown instead while IsLoading.
 */
using Xamarin.Forms;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Dallelin
{
    public partial class ReservationDetailsPage : DallelinPage
    {
        /// <summary>
        /// Assigns new Resources and Content, replacing any earlier values.
        /// </summary>
        void InitializeComponent()
        {
            var negatingConverter = new NegatingConverter();
            var midWayPointConverter = new MidWayPointConverter();
            var dateTimeConverter = new DateTimeConverter();

            var resources = new ResourceDictionary();
            resources.Add("NegatingConverter", negatingConverter);
            resources.Add("MidWayPointConverter", midWayPointConverter);
            resources.Add("DateTimeConverter", dateTimeConverter);
            Resources = resources;
            VernacularTitle = "Reservation details";

            var rootLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var scrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            scrollView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: negatingConverter));
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, 1));

            var pageGrid = new PageGrid
            {
                Rows = 23,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                RowSpacing = 0
            };

            // Header: background and driver profile
            var backgroundImage = new Image
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 100,
                Aspect = Aspect.AspectFill,
                Source = "profil_background.png"
            };
            Grid.SetRow(backgroundImage, 0);
            Grid.SetColumn(backgroundImage, 0);
            Grid.SetColumnSpan(backgroundImage, 3);
            pageGrid.Children.Add(backgroundImage);

            var backgroundShade = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Opacity = 0.5,
                BackgroundColor = StyleGuide.DarkBackgroundColor
            };
            Grid.SetRow(backgroundShade, 0);
            Grid.SetColumn(backgroundShade, 0);
            Grid.SetColumnSpan(backgroundShade, 3);
            pageGrid.Children.Add(backgroundShade);

            var profileLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(12)
            };
            Grid.SetRow(profileLayout, 0);
            Grid.SetColumn(profileLayout, 0);
            Grid.SetColumnSpan(profileLayout, 3);
            var profileTap = new TapGestureRecognizer();
            profileTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UserProfileCommand"));
            profileLayout.GestureRecognizers.Add(profileTap);

            var profileImageGrid = new Grid
            {
                WidthRequest = 70,
                HeightRequest = 70
            };
            var profileImage = new CircleImage
            {
                Aspect = Aspect.AspectFill,
                WidthRequest = 70,
                HeightRequest = 70
            };
            profileImage.SetBinding(Image.SourceProperty, new Binding("UserProfileImage"));
            profileImageGrid.Children.Add(profileImage);

            var smallBadgeImage = new Image
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End
            };
            smallBadgeImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("LargeUserBadge", converter: negatingConverter));
            smallBadgeImage.SetBinding(Image.SourceProperty, new Binding("UserProfileBadgeImage"));
            profileImageGrid.Children.Add(smallBadgeImage);
            profileLayout.Children.Add(profileImageGrid);

            var profileInfoLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center
            };
            var nameLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start
            };
            var userNameLabel = new DallelinLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                TextColor = StyleGuide.WhiteColor
            };
            userNameLabel.SetBinding(Label.TextProperty, new Binding("UserName"));
            userNameLabel.SetValue(DallelinLabel.IsBoldProperty, true);
            nameLayout.Children.Add(userNameLabel);

            var largeBadgeImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 35,
                HeightRequest = 35
            };
            largeBadgeImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("LargeUserBadge"));
            largeBadgeImage.SetBinding(Image.SourceProperty, new Binding("UserProfileBadgeImage"));
            nameLayout.Children.Add(largeBadgeImage);
            profileInfoLayout.Children.Add(nameLayout);

            var ratingDisplay = new RatingDisplay();
            ratingDisplay.SetBinding(RatingDisplay.RatingProperty, new Binding("DriverRating"));
            ratingDisplay.ShowRatingText = true;
            profileInfoLayout.Children.Add(ratingDisplay);
            profileLayout.Children.Add(profileInfoLayout);
            pageGrid.Children.Add(profileLayout);

            // Trip details
            var tripTitle = new DallelinLabel();
            Grid.SetRow(tripTitle, 1);
            Grid.SetColumn(tripTitle, 0);
            Grid.SetColumnSpan(tripTitle, 3);
            tripTitle.SetValue(DallelinLabel.TypeProperty, DallelinLabelType.Title);
            tripTitle.VernacularText = "Trip details";
            pageGrid.Children.Add(tripTitle);

            var tripLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            Grid.SetRow(tripLayout, 2);
            Grid.SetColumn(tripLayout, 0);
            Grid.SetColumnSpan(tripLayout, 3);

            var freeRidesLabel = new DallelinLabel
            {
                Margin = new Thickness(20, 5, 20, 5),
                TextColor = StyleGuide.DefaultGreenColor
            };
            freeRidesLabel.SetBinding(Label.TextProperty, new Binding("FreeRidesText"));
            freeRidesLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasFreeRides"));
            tripLayout.Children.Add(freeRidesLabel);

            var nextFreeRideLabel = new DallelinLabel
            {
                Margin = new Thickness(20, 5, 20, 5),
                TextColor = StyleGuide.DefaultGreenColor
            };
            nextFreeRideLabel.VernacularText = "Your next trip with this driver is for free!";
            nextFreeRideLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNextFreeRide"));
            tripLayout.Children.Add(nextFreeRideLabel);

            var fareCostLabel = new BoldBiLabel();
            fareCostLabel.VernacularText = "Fare cost";
            fareCostLabel.SetBinding(BiLabel.Text2Property, new Binding("FareCost"));
            tripLayout.Children.Add(fareCostLabel);

            var freeSpacesLabel = new BoldBiLabel();
            freeSpacesLabel.VernacularText = "Free spaces";
            freeSpacesLabel.SetBinding(BiLabel.Text2Property, new Binding("FreeSpaces"));
            tripLayout.Children.Add(freeSpacesLabel);

            var pictogramList = new OfferPictogramList();
            Grid.SetRow(pictogramList, 2);
            Grid.SetColumn(pictogramList, 1);
            Grid.SetColumnSpan(pictogramList, 2);
            pictogramList.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(20, 4, 20, 0));
            pictogramList.ShowNoIconVersions = true;
            pictogramList.SetBinding(OfferPictogramList.OfferFlagProperty, new Binding("OfferFlag"));
            pictogramList.SetBinding(OfferPictogramList.VehicleFlagProperty, new Binding("VehicleFlag"));
            pictogramList.PictoHelpNeeded += PictoHelpNeededHandler;
            tripLayout.Children.Add(pictogramList);
            pageGrid.Children.Add(tripLayout);

            // Car details
            var carTitle = new DallelinLabel();
            Grid.SetRow(carTitle, 3);
            Grid.SetColumn(carTitle, 0);
            Grid.SetColumnSpan(carTitle, 3);
            carTitle.SetValue(DallelinLabel.TypeProperty, DallelinLabelType.Title);
            carTitle.VernacularText = "Car details";
            pageGrid.Children.Add(carTitle);

            var modelLabel = new BoldBiLabel();
            Grid.SetRow(modelLabel, 4);
            Grid.SetColumn(modelLabel, 0);
            Grid.SetColumnSpan(modelLabel, 3);
            modelLabel.SetBinding(BoldBiLabel.Label1VisibleProperty, new Binding("CarImageVisible", converter: negatingConverter));
            modelLabel.VernacularText = "Model";
            modelLabel.SetBinding(BiLabel.Text2Property, new Binding("CarModel"));
            pageGrid.Children.Add(modelLabel);

            var yearLabel = new BoldBiLabel();
            Grid.SetRow(yearLabel, 5);
            Grid.SetColumn(yearLabel, 0);
            Grid.SetColumnSpan(yearLabel, 3);
            yearLabel.VernacularText = "Year";
            yearLabel.SetBinding(BoldBiLabel.Label1VisibleProperty, new Binding("CarImageVisible", converter: negatingConverter));
            yearLabel.SetBinding(BiLabel.Text2Property, new Binding("Year"));
            pageGrid.Children.Add(yearLabel);

            var colorLabel = new BoldBiLabel();
            Grid.SetRow(colorLabel, 6);
            Grid.SetColumn(colorLabel, 0);
            Grid.SetColumnSpan(colorLabel, 3);
            colorLabel.VernacularText = "Color";
            colorLabel.SetBinding(BoldBiLabel.Label1VisibleProperty, new Binding("CarImageVisible", converter: negatingConverter));
            colorLabel.SetBinding(BiLabel.Text2Property, new Binding("Color"));
            pageGrid.Children.Add(colorLabel);

            var licencePlateLabel = new BoldBiLabel();
            Grid.SetRow(licencePlateLabel, 7);
            Grid.SetColumn(licencePlateLabel, 0);
            Grid.SetColumnSpan(licencePlateLabel, 3);
            licencePlateLabel.VernacularText = "License Plate";
            licencePlateLabel.SetBinding(BoldBiLabel.Label1VisibleProperty, new Binding("CarImageVisible", converter: negatingConverter));
            licencePlateLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("LicencePlateVisible"));
            licencePlateLabel.SetBinding(BiLabel.Text2Property, new Binding("LicencePlate"));
            pageGrid.Children.Add(licencePlateLabel);

            var carImageFrame = new Frame
            {
                CornerRadius = 4,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                IsClippedToBounds = true,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetRow(carImageFrame, 4);
            Grid.SetColumn(carImageFrame, 1);
            Grid.SetRowSpan(carImageFrame, 4);
            carImageFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("CarImageVisible"));
            var carImageTap = new TapGestureRecognizer();
            carImageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CarImageCommand"));
            carImageFrame.GestureRecognizers.Add(carImageTap);

            var carImage = new Image
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            carImage.SetBinding(Image.SourceProperty, new Binding("CarImage"));
            carImageFrame.Content = carImage;
            pageGrid.Children.Add(carImageFrame);

            // Route
            var routeTitle = new DallelinLabel();
            Grid.SetRow(routeTitle, 8);
            Grid.SetColumn(routeTitle, 0);
            Grid.SetColumnSpan(routeTitle, 3);
            routeTitle.SetValue(DallelinLabel.TypeProperty, DallelinLabelType.Title);
            routeTitle.VernacularText = "Route (from - to)";
            pageGrid.Children.Add(routeTitle);

            var startLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 20),
                Spacing = 2
            };
            Grid.SetRow(startLayout, 9);
            Grid.SetColumn(startLayout, 0);
            Grid.SetColumnSpan(startLayout, 3);

            var startCityLabel = new BoldBiLabel();
            startCityLabel.VernacularText = "From";
            startCityLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle1Visible"));
            startCityLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle1Visible", converter: negatingConverter));
            startCityLabel.SetBinding(BiLabel.Text2Property, new Binding("StartWayPoint.City"));
            startLayout.Children.Add(startCityLabel);

            var startCityAndCountryLabel = new BoldBiLabel();
            startCityAndCountryLabel.VernacularText = "From";
            startCityAndCountryLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle1Visible"));
            startCityAndCountryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle1Visible"));
            startCityAndCountryLabel.SetBinding(BiLabel.Text2Property, new Binding("StartWayPoint.CityAndCountry"));
            startLayout.Children.Add(startCityAndCountryLabel);

            var startAddressLabel = new BoldBiLabel();
            startAddressLabel.VernacularText = "Address";
            startAddressLabel.SetValue(BiLabel.IsAddressProperty, true);
            startAddressLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle1Visible"));
            startAddressLabel.SetBinding(BiLabel.AddressVisibleProperty, new Binding("Middle1Visible", converter: negatingConverter));
            startAddressLabel.SetBinding(BiLabel.Text2Property, new Binding("StartWayPoint.Address"));
            startLayout.Children.Add(startAddressLabel);

            var startCountryLabel = new BoldBiLabel();
            startCountryLabel.VernacularText = "Country";
            startCountryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle1Visible", converter: negatingConverter));
            startCountryLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle1Visible"));
            startCountryLabel.SetBinding(BiLabel.Text2Property, new Binding("StartWayPoint.CountryName"));
            startLayout.Children.Add(startCountryLabel);

            var startDateLabel = new BoldBiLabel();
            startDateLabel.VernacularText = "Date";
            startDateLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle1Visible"));
            startDateLabel.SetBinding(BiLabel.Text2Property, new Binding("StartWayPoint.DateTime", converter: dateTimeConverter));
            startLayout.Children.Add(startDateLabel);
            pageGrid.Children.Add(startLayout);

            var middle1Layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 20),
                Spacing = 2
            };
            Grid.SetRow(middle1Layout, 10);
            Grid.SetColumn(middle1Layout, 0);
            Grid.SetColumnSpan(middle1Layout, 3);
            middle1Layout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle1Visible"));

            var middle1CityLabel = new BoldBiLabel();
            middle1CityLabel.VernacularText = "From";
            middle1CityLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle1CityLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle1WayPoint.City"));
            middle1Layout.Children.Add(middle1CityLabel);

            var middle1AddressLabel = new BoldBiLabel();
            middle1AddressLabel.VernacularText = "Address";
            middle1AddressLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle1AddressLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle1WayPoint.Address"));
            middle1AddressLabel.SetValue(BiLabel.IsAddressProperty, true);
            middle1AddressLabel.SetBinding(BiLabel.AddressVisibleProperty, new Binding("Middle1Visible"));
            middle1Layout.Children.Add(middle1AddressLabel);

            var middle1CountryLabel = new BoldBiLabel();
            middle1CountryLabel.VernacularText = "Country";
            middle1CountryLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle1CountryLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle1WayPoint.CountryName"));
            middle1Layout.Children.Add(middle1CountryLabel);

            var middle1DateLabel = new BoldBiLabel();
            middle1DateLabel.VernacularText = "Date";
            middle1DateLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle1DateLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle1WayPoint.DateTime", converter: dateTimeConverter));
            middle1Layout.Children.Add(middle1DateLabel);
            pageGrid.Children.Add(middle1Layout);

            var middle2Layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 20),
                Spacing = 2
            };
            Grid.SetRow(middle2Layout, 11);
            Grid.SetColumn(middle2Layout, 0);
            Grid.SetColumnSpan(middle2Layout, 3);
            middle2Layout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle2Visible"));

            var middle2CityLabel = new BoldBiLabel();
            middle2CityLabel.VernacularText = "To";
            middle2CityLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle2CityLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle2WayPoint.City"));
            middle2Layout.Children.Add(middle2CityLabel);

            var middle2AddressLabel = new BoldBiLabel();
            middle2AddressLabel.VernacularText = "Address";
            middle2AddressLabel.SetBinding(BiLabel.AddressVisibleProperty, new Binding("Middle2Visible"));
            middle2AddressLabel.SetValue(BiLabel.IsAddressProperty, true);
            middle2AddressLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle2AddressLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle2WayPoint.Address"));
            middle2Layout.Children.Add(middle2AddressLabel);

            var middle2CountryLabel = new BoldBiLabel();
            middle2CountryLabel.VernacularText = "Country";
            middle2CountryLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle2CountryLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle2WayPoint.CountryName"));
            middle2Layout.Children.Add(middle2CountryLabel);

            var middle2DateLabel = new BoldBiLabel();
            middle2DateLabel.VernacularText = "Date";
            middle2DateLabel.SetValue(BoldBiLabel.GrayedProperty, false);
            middle2DateLabel.SetBinding(BiLabel.Text2Property, new Binding("Middle2WayPoint.DateTime", converter: dateTimeConverter));
            middle2Layout.Children.Add(middle2DateLabel);
            pageGrid.Children.Add(middle2Layout);

            var endLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 20),
                Spacing = 2
            };
            Grid.SetRow(endLayout, 12);
            Grid.SetColumn(endLayout, 0);
            Grid.SetColumnSpan(endLayout, 3);

            var endCityAndCountryLabel = new BoldBiLabel();
            endCityAndCountryLabel.VernacularText = "To";
            endCityAndCountryLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle2Visible"));
            endCityAndCountryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle2Visible"));
            endCityAndCountryLabel.SetBinding(BiLabel.Text2Property, new Binding("EndWayPoint.CityAndCountry"));
            endLayout.Children.Add(endCityAndCountryLabel);

            var endCityLabel = new BoldBiLabel();
            endCityLabel.VernacularText = "To";
            endCityLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle2Visible"));
            endCityLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle2Visible", converter: negatingConverter));
            endCityLabel.SetBinding(BiLabel.Text2Property, new Binding("EndWayPoint.City"));
            endLayout.Children.Add(endCityLabel);

            var endAddressLabel = new BoldBiLabel();
            endAddressLabel.VernacularText = "Address";
            endAddressLabel.SetValue(BiLabel.IsAddressProperty, true);
            endAddressLabel.SetBinding(BiLabel.AddressVisibleProperty, new Binding("Middle2Visible", converter: negatingConverter));
            endAddressLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle2Visible"));
            endAddressLabel.SetBinding(BiLabel.Text2Property, new Binding("EndWayPoint.Address"));
            endLayout.Children.Add(endAddressLabel);

            var endCountryLabel = new BoldBiLabel();
            endCountryLabel.VernacularText = "Country";
            endCountryLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle2Visible"));
            endCountryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Middle2Visible", converter: negatingConverter));
            endCountryLabel.SetBinding(BiLabel.Text2Property, new Binding("EndWayPoint.CountryName"));
            endLayout.Children.Add(endCountryLabel);

            var endDateLabel = new BoldBiLabel();
            endDateLabel.VernacularText = "Date";
            endDateLabel.SetBinding(BoldBiLabel.GrayedProperty, new Binding("Middle2Visible"));
            endDateLabel.SetBinding(BiLabel.Text2Property, new Binding("EndWayPoint.DateTime", converter: dateTimeConverter));
            endLayout.Children.Add(endDateLabel);
            pageGrid.Children.Add(endLayout);

            var itineraryButton = new DallelinButton();
            Grid.SetColumn(itineraryButton, 1);
            Grid.SetRow(itineraryButton, 13);
            itineraryButton.VernacularUText = "View Full Itinerary";
            itineraryButton.SetBinding(Button.CommandProperty, new Binding("ItineraryCommand"));
            pageGrid.Children.Add(itineraryButton);

            // Comments
            var commentsTitle = new DallelinLabel();
            Grid.SetRow(commentsTitle, 14);
            Grid.SetColumn(commentsTitle, 0);
            Grid.SetColumnSpan(commentsTitle, 3);
            commentsTitle.SetValue(DallelinLabel.TypeProperty, DallelinLabelType.Title);
            commentsTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("CommentsVisible"));
            commentsTitle.VernacularText = "Comments";
            pageGrid.Children.Add(commentsTitle);

            var commentsLabel = new LinkLabel();
            Grid.SetRow(commentsLabel, 15);
            Grid.SetColumn(commentsLabel, 1);
            commentsLabel.SetBinding(Label.TextProperty, new Binding("Comments"));
            commentsLabel.FontSize = 16;
            commentsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CommentsVisible"));
            pageGrid.Children.Add(commentsLabel);

            var dateOfAdLabel = new BoldBiLabel();
            Grid.SetColumn(dateOfAdLabel, 1);
            Grid.SetRow(dateOfAdLabel, 16);
            dateOfAdLabel.VernacularText = "Date of ad";
            dateOfAdLabel.FontSize = 13;
            dateOfAdLabel.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(0, 30, 0, 10));
            dateOfAdLabel.SetBinding(BiLabel.Text2Property, new Binding("DateOfAd"));
            pageGrid.Children.Add(dateOfAdLabel);

            // Message to the driver
            var sendMessageLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 10),
                Margin = new Thickness(20, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = StyleGuide.DefaultBlueWithOpacityColor,
                Spacing = 15
            };
            Grid.SetRow(sendMessageLayout, 17);
            Grid.SetColumn(sendMessageLayout, 0);
            Grid.SetColumnSpan(sendMessageLayout, 3);
            sendMessageLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("SendMessageVisible"));

            var interestImage = new Image
            {
                WidthRequest = 24,
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFill,
                Source = "interest.png"
            };
            interestImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading2", converter: negatingConverter));
            sendMessageLayout.Children.Add(interestImage);

            var privacyLinkLabel = new PrivacyLinkLabel();
            privacyLinkLabel.LinkClicked += OnLinkClicked;
            privacyLinkLabel.SetValue(LinkLabel.OpenLinkNativelyProperty, false);
            privacyLinkLabel.CreateUnderlineSpans = false;
            privacyLinkLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading2", converter: negatingConverter));
            privacyLinkLabel.VernacularText = "If you want to [consult with the driver, please click here]";
            sendMessageLayout.Children.Add(privacyLinkLabel);

            var messageLoadingLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            var messageLoadingIndicator = new ActivityIndicator { Color = StyleGuide.ActivityIndicatorColor };
            messageLoadingIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading2"));
            messageLoadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoading2"));
            AbsoluteLayout.SetLayoutFlags(messageLoadingIndicator, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(messageLoadingIndicator, new Rectangle(0.5, 0.5, -1, -1));
            messageLoadingLayout.Children.Add(messageLoadingIndicator);
            sendMessageLayout.Children.Add(messageLoadingLayout);
            pageGrid.Children.Add(sendMessageLayout);

            // Actions
            var callDriverButton = new DallelinButton { Margin = new Thickness(0, 7, 0, 0) };
            Grid.SetColumn(callDriverButton, 1);
            Grid.SetRow(callDriverButton, 18);
            callDriverButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CallDriverVisible"));
            callDriverButton.VernacularUText = "Call driver";
            callDriverButton.SetBinding(Button.CommandProperty, new Binding("CallDriverCommand"));
            pageGrid.Children.Add(callDriverButton);

            var packetDeliveryButton = new DallelinButton { Margin = new Thickness(0, 7, 0, 0) };
            Grid.SetColumn(packetDeliveryButton, 1);
            Grid.SetRow(packetDeliveryButton, 19);
            packetDeliveryButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("PacketDeliveryVisible"));
            packetDeliveryButton.VernacularUText = "Request packet delivery";
            packetDeliveryButton.SetBinding(Button.CommandProperty, new Binding("PacketDeliveryCommand"));
            pageGrid.Children.Add(packetDeliveryButton);

            var reservationButton = new DallelinButton { Margin = new Thickness(0, 7, 0, 0) };
            Grid.SetColumn(reservationButton, 1);
            Grid.SetRow(reservationButton, 20);
            reservationButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("ReservationCommandVisible"));
            reservationButton.SetBinding(DallelinButton.UTextProperty, new Binding("ReservationCommandCaption"));
            reservationButton.Type = DallelinButtonType.Dark;
            reservationButton.SetBinding(Button.CommandProperty, new Binding("ReservationCommand"));
            pageGrid.Children.Add(reservationButton);

            var cancelBookingButton = new DallelinButton { Margin = new Thickness(0, 7, 0, 0) };
            Grid.SetColumn(cancelBookingButton, 1);
            Grid.SetRow(cancelBookingButton, 21);
            cancelBookingButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CancelBookingVisible"));
            cancelBookingButton.VernacularUText = "Cancel Booking";
            cancelBookingButton.Type = DallelinButtonType.Red;
            cancelBookingButton.SetBinding(Button.CommandProperty, new Binding("CancelBookingCommand"));
            pageGrid.Children.Add(cancelBookingButton);

            var bottomSpacer = new BoxView { HeightRequest = 10 };
            Grid.SetColumn(bottomSpacer, 1);
            Grid.SetRow(bottomSpacer, 22);
            pageGrid.Children.Add(bottomSpacer);

            scrollView.Content = pageGrid;
            rootLayout.Children.Add(scrollView);

            var loadingIndicator = new ActivityIndicator { Color = StyleGuide.ActivityIndicatorColor };
            loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoading"));
            AbsoluteLayout.SetLayoutFlags(loadingIndicator, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(loadingIndicator, new Rectangle(0.5, 0.5, -1, -1));
            rootLayout.Children.Add(loadingIndicator);

            Content = rootLayout;
        }
    }
}
