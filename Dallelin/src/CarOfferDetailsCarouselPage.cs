/*
 * Builds in code the view that the page's carousel shows for each car offer. It is a scrolling
 * grid with a driver header, trip facts, car details, the route, comments and action buttons, with
 * a loading spinner over it. Every value, visibility and command comes from bindings against the
 * carousel item's binding context, so the controls hold no offer data of their own.
 * CreateOfferDetailsView looks up two converters and fills grid rows 0 to 22 in order. The small
 * static factories at the end build the repeated car-detail, route and button pieces. Each route
 * block switches between a compact and a full form, driven by the flags for the intermediate
 * waypoints.
 */
using System;
using System.Linq;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class CarOfferDetailsCarouselPage : DallelinPage
    {
        // The carousel of the page's XAML takes its item template from here.
        public DataTemplate OfferDetailsTemplate => CreateOfferDetailsTemplate();

        /// <summary>
        /// Wraps the view factory in a DataTemplate built from a Func, so the carousel calls
        /// CreateOfferDetailsView for each item it realizes and each item gets its own control
        /// tree. OfferDetailsTemplate calls this on every read, so each read of that property also
        /// returns a new template object.
        /// </summary>
        internal DataTemplate CreateOfferDetailsTemplate()
        {
            return new DataTemplate(CreateOfferDetailsView);
        }

        View CreateOfferDetailsView()
        {
            // Both converters are resolved once for each created view and shared by all the
            // bindings below. A key found in neither the page's resources nor the application's
            // makes FindConverter fail, so the view cannot be built without both entries.
            var negatingConverter = FindConverter("NegatingConverter");
            var dateTimeConverter = FindConverter("DateTimeConverter");

            // Children below use row indices 0 through 22. The four-number Add overload takes
            // left, right, top and bottom, with right and bottom exclusive: (0, 3, 4, 5) covers
            // columns 0 to 2 of row 4. The two-number form (1, 13) places a child in column 1, row
            // 13.
            var grid = new PageGrid
            {
                Rows = 23,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                RowSpacing = 0
            };

            // Row 0 holds three children in the same cell: this background, a half-transparent
            // dark overlay and the profile strip. The grid draws later children above earlier
            // ones, so this order keeps the profile above the dimmed picture.
            grid.Children.Add(new Image
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 100,
                Aspect = Aspect.AspectFill,
                Source = "profil_background.png"
            }, 0, 3, 0, 1);

            grid.Children.Add(new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Opacity = 0.5,
                BackgroundColor = StyleGuide.DarkBackgroundColor
            }, 0, 3, 0, 1);

            var profileImage = new CircleImage
            {
                Aspect = Aspect.AspectFill,
                WidthRequest = 70,
                HeightRequest = 70
            };
            profileImage.SetBinding(Image.SourceProperty, "UserProfileImage");

            // This image sits over the avatar and binds LargeUserBadge through NegatingConverter.
            // The 35×35 image beside the name binds the same flag directly. Both show
            // UserProfileBadgeImage.
            var largeBadge = new Image
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End
            };
            largeBadge.SetBinding(VisualElement.IsVisibleProperty, "LargeUserBadge", converter: negatingConverter);
            largeBadge.SetBinding(Image.SourceProperty, "UserProfileBadgeImage");

            var userName = new DallelinLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                TextColor = StyleGuide.WhiteColor,
                IsBold = true
            };
            userName.SetBinding(Label.TextProperty, "UserName");

            var badge = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 35,
                HeightRequest = 35
            };
            badge.SetBinding(VisualElement.IsVisibleProperty, "LargeUserBadge");
            badge.SetBinding(Image.SourceProperty, "UserProfileBadgeImage");

            var rating = new RatingDisplay
            {
                ShowRatingText = true
            };
            rating.SetBinding(RatingDisplay.RatingProperty, "DriverRating");

            // The recognizer is attached to the whole profile strip, so a tap on the avatar, the
            // name, a badge or the rating runs UserProfileCommand.
            var profileTap = new TapGestureRecognizer();
            profileTap.SetBinding(TapGestureRecognizer.CommandProperty, "UserProfileCommand");

            var profile = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(12),
                GestureRecognizers = { profileTap },
                Children =
                {
                    new Grid
                    {
                        // The avatar and the overlay badge share this single-cell grid, so the
                        // badge draws over the avatar. Its Start and End options pin it to the
                        // top-right corner.
                        WidthRequest = 70,
                        HeightRequest = 70,
                        Children = { profileImage, largeBadge }
                    },
                    new StackLayout
                    {
                        Orientation = StackOrientation.Vertical,
                        VerticalOptions = LayoutOptions.Center,
                        Children =
                        {
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                VerticalOptions = LayoutOptions.Start,
                                Children = { userName, badge }
                            },
                            rating
                        }
                    }
                }
            };
            grid.Children.Add(profile, 0, 3, 0, 1);

            grid.Children.Add(new DallelinLabel
            {
                Type = DallelinLabelType.Title,
                VernacularText = "Trip details"
            }, 0, 3, 1, 2);

            // The two green notices have separate flags: the bound FreeRidesText follows
            // HasFreeRides, and the fixed sentence below follows IsNextFreeRide.
            var freeRides = new DallelinLabel
            {
                Margin = new Thickness(20, 5, 20, 5),
                TextColor = StyleGuide.DefaultGreenColor
            };
            freeRides.SetBinding(Label.TextProperty, "FreeRidesText");
            freeRides.SetBinding(VisualElement.IsVisibleProperty, "HasFreeRides");

            var nextFreeRide = new DallelinLabel
            {
                VernacularText = "Your next trip with this driver is for free!",
                Margin = new Thickness(20, 5, 20, 5),
                TextColor = StyleGuide.DefaultGreenColor
            };
            nextFreeRide.SetBinding(VisualElement.IsVisibleProperty, "IsNextFreeRide");

            var fareCost = new BoldBiLabel
            {
                VernacularText = "Fare cost"
            };
            fareCost.SetBinding(BiLabel.Text2Property, "FareCost");

            var freeSpaces = new BoldBiLabel
            {
                VernacularText = "Free spaces"
            };
            freeSpaces.SetBinding(BiLabel.Text2Property, "FreeSpaces");

            var pictograms = new OfferPictogramList
            {
                Padding = new Thickness(20, 4, 20, 0),
                ShowNoIconVersions = true
            };
            Grid.SetRow(pictograms, 2);
            Grid.SetColumn(pictograms, 1);
            Grid.SetColumnSpan(pictograms, 2);
            pictograms.SetBinding(OfferPictogramList.OfferFlagProperty, "OfferFlag");
            pictograms.SetBinding(OfferPictogramList.VehicleFlagProperty, "VehicleFlag");
            // Each view the template creates subscribes the page's handler, so help requests from
            // the pictogram list of any carousel item reach the same page method.
            pictograms.PictoHelpNeeded += PictoHelpNeededHandler;

            grid.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { freeRides, nextFreeRide, fareCost, freeSpaces, pictograms }
            }, 0, 3, 2, 3);

            grid.Children.Add(new DallelinLabel
            {
                Type = DallelinLabelType.Title,
                VernacularText = "Car details"
            }, 0, 3, 3, 4);

            // Rows 4 to 7 hold model, year, color and plate. Each caption's visibility is bound to
            // CarImageVisible through NegatingConverter. The car image frame added below spans
            // column 1 of these same rows, (4, 8) exclusive, and is drawn over the labels.
            grid.Children.Add(CreateCarDetailLabel("Model", "CarModel", negatingConverter), 0, 3, 4, 5);
            grid.Children.Add(CreateCarDetailLabel("Year", "Year", negatingConverter), 0, 3, 5, 6);
            grid.Children.Add(CreateCarDetailLabel("Color", "Color", negatingConverter), 0, 3, 6, 7);

            // Only the plate row has its own LicencePlateVisible flag, on top of the caption
            // binding set in CreateCarDetailLabel.
            var licencePlate = CreateCarDetailLabel("License Plate", "LicencePlate", negatingConverter);
            licencePlate.SetBinding(VisualElement.IsVisibleProperty, "LicencePlateVisible");
            grid.Children.Add(licencePlate, 0, 3, 7, 8);

            var carImage = new Image
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            carImage.SetBinding(Image.SourceProperty, "CarImage");

            var carImageTap = new TapGestureRecognizer();
            carImageTap.SetBinding(TapGestureRecognizer.CommandProperty, "CarImageCommand");

            // The frame clips the picture to its rounded corners of radius 4. It also carries the
            // tap recognizer, so CarImageCommand fires from anywhere on the image.
            var carImageFrame = new Frame
            {
                CornerRadius = 4f,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                IsClippedToBounds = true,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start,
                GestureRecognizers = { carImageTap },
                Content = carImage
            };
            carImageFrame.SetBinding(VisualElement.IsVisibleProperty, "CarImageVisible");
            grid.Children.Add(carImageFrame, 1, 2, 4, 8);

            grid.Children.Add(new DallelinLabel
            {
                Type = DallelinLabelType.Title,
                VernacularText = "Route (from - to)"
            }, 0, 3, 8, 9);

            // In the start block, the direct bindings to Middle1Visible show the combined
            // CityAndCountry line and gray every start label; the city, the separate country and
            // the address area take the same flag through NegatingConverter. Example:
            // Middle1Visible true and Middle2Visible false gives a grayed start with the combined
            // line, a visible middle-1 block captioned From, and no middle-2 block. The end block
            // then has its combined line hidden and nothing grayed.
            var startCity = CreateRouteLabel("From", "StartWayPoint.City");
            startCity.SetBinding(BoldBiLabel.GrayedProperty, "Middle1Visible");
            startCity.SetBinding(VisualElement.IsVisibleProperty, "Middle1Visible", converter: negatingConverter);

            var startCityAndCountry = CreateRouteLabel("From", "StartWayPoint.CityAndCountry");
            startCityAndCountry.SetBinding(BoldBiLabel.GrayedProperty, "Middle1Visible");
            startCityAndCountry.SetBinding(VisualElement.IsVisibleProperty, "Middle1Visible");

            // Unlike the city and country labels, this address label does not bind IsVisible. The
            // flag goes to AddressVisibleProperty instead, and IsAddressProperty is set to true.
            var startAddress = CreateRouteLabel("Address", "StartWayPoint.Address");
            startAddress.SetValue(BiLabel.IsAddressProperty, true);
            startAddress.SetBinding(BoldBiLabel.GrayedProperty, "Middle1Visible");
            startAddress.SetBinding(BiLabel.AddressVisibleProperty, "Middle1Visible", converter: negatingConverter);

            var startCountry = CreateRouteLabel("Country", "StartWayPoint.CountryName");
            startCountry.SetBinding(VisualElement.IsVisibleProperty, "Middle1Visible", converter: negatingConverter);
            startCountry.SetBinding(BoldBiLabel.GrayedProperty, "Middle1Visible");

            // The start date has no visibility binding, so it appears in both forms and is only
            // grayed. Its value passes through the DateTimeConverter resource.
            var startDate = CreateRouteLabel("Date", "StartWayPoint.DateTime", dateTimeConverter);
            startDate.SetBinding(BoldBiLabel.GrayedProperty, "Middle1Visible");

            grid.Children.Add(CreateRouteStack(startCity, startCityAndCountry, startAddress, startCountry, startDate), 0, 3, 9, 10);

            // The intermediate labels fix GrayedProperty to false instead of binding it. The whole
            // stack's visibility follows Middle1Visible, so this block shows in full or not at
            // all.
            var middle1City = CreateRouteLabel("From", "Middle1WayPoint.City");
            middle1City.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle1Address = CreateRouteLabel("Address", "Middle1WayPoint.Address");
            middle1Address.SetValue(BoldBiLabel.GrayedProperty, false);
            middle1Address.SetValue(BiLabel.IsAddressProperty, true);
            middle1Address.SetBinding(BiLabel.AddressVisibleProperty, "Middle1Visible");

            var middle1Country = CreateRouteLabel("Country", "Middle1WayPoint.CountryName");
            middle1Country.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle1Date = CreateRouteLabel("Date", "Middle1WayPoint.DateTime", dateTimeConverter);
            middle1Date.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle1 = CreateRouteStack(middle1City, middle1Address, middle1Country, middle1Date);
            middle1.SetBinding(VisualElement.IsVisibleProperty, "Middle1Visible");
            grid.Children.Add(middle1, 0, 3, 10, 11);

            // The second intermediate block mirrors the first, using its own flag Middle2Visible
            // and a To caption. With both flags true the route reads From, From, To, To, and the
            // outer two blocks are grayed.
            var middle2City = CreateRouteLabel("To", "Middle2WayPoint.City");
            middle2City.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle2Address = CreateRouteLabel("Address", "Middle2WayPoint.Address");
            middle2Address.SetBinding(BiLabel.AddressVisibleProperty, "Middle2Visible");
            middle2Address.SetValue(BiLabel.IsAddressProperty, true);
            middle2Address.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle2Country = CreateRouteLabel("Country", "Middle2WayPoint.CountryName");
            middle2Country.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle2Date = CreateRouteLabel("Date", "Middle2WayPoint.DateTime", dateTimeConverter);
            middle2Date.SetValue(BoldBiLabel.GrayedProperty, false);

            var middle2 = CreateRouteStack(middle2City, middle2Address, middle2Country, middle2Date);
            middle2.SetBinding(VisualElement.IsVisibleProperty, "Middle2Visible");
            grid.Children.Add(middle2, 0, 3, 11, 12);

            // The end block mirrors the start block, but against Middle2Visible. The combined line
            // and the graying follow the flag directly; the city, the country and the address area
            // take it through NegatingConverter.
            var endCityAndCountry = CreateRouteLabel("To", "EndWayPoint.CityAndCountry");
            endCityAndCountry.SetBinding(BoldBiLabel.GrayedProperty, "Middle2Visible");
            endCityAndCountry.SetBinding(VisualElement.IsVisibleProperty, "Middle2Visible");

            var endCity = CreateRouteLabel("To", "EndWayPoint.City");
            endCity.SetBinding(BoldBiLabel.GrayedProperty, "Middle2Visible");
            endCity.SetBinding(VisualElement.IsVisibleProperty, "Middle2Visible", converter: negatingConverter);

            var endAddress = CreateRouteLabel("Address", "EndWayPoint.Address");
            endAddress.SetValue(BiLabel.IsAddressProperty, true);
            endAddress.SetBinding(BiLabel.AddressVisibleProperty, "Middle2Visible", converter: negatingConverter);
            endAddress.SetBinding(BoldBiLabel.GrayedProperty, "Middle2Visible");

            var endCountry = CreateRouteLabel("Country", "EndWayPoint.CountryName");
            endCountry.SetBinding(BoldBiLabel.GrayedProperty, "Middle2Visible");
            endCountry.SetBinding(VisualElement.IsVisibleProperty, "Middle2Visible", converter: negatingConverter);

            var endDate = CreateRouteLabel("Date", "EndWayPoint.DateTime", dateTimeConverter);
            endDate.SetBinding(BoldBiLabel.GrayedProperty, "Middle2Visible");

            grid.Children.Add(CreateRouteStack(endCityAndCountry, endCity, endAddress, endCountry, endDate), 0, 3, 12, 13);

            // Rows that span the full width use (0, 3). The buttons, the comments text and the ad
            // date use the two-number Add, which puts them in column 1 only.
            var itinerary = new DallelinButton
            {
                VernacularUText = "View Full Itinerary"
            };
            itinerary.SetBinding(Button.CommandProperty, "ItineraryCommand");
            grid.Children.Add(itinerary, 1, 13);

            var commentsTitle = new DallelinLabel
            {
                Type = DallelinLabelType.Title,
                VernacularText = "Comments"
            };
            commentsTitle.SetBinding(VisualElement.IsVisibleProperty, "CommentsVisible");
            grid.Children.Add(commentsTitle, 0, 3, 14, 15);

            // The comments text and its title both bind CommentsVisible, so they are shown or
            // hidden together.
            var comments = new LinkLabel
            {
                FontSize = 16
            };
            comments.SetBinding(Label.TextProperty, "Comments");
            comments.SetBinding(VisualElement.IsVisibleProperty, "CommentsVisible");
            grid.Children.Add(comments, 1, 15);

            var dateOfAd = new BoldBiLabel
            {
                VernacularText = "Date of ad",
                FontSize = 13,
                Padding = new Thickness(0, 30, 0, 10)
            };
            dateOfAd.SetBinding(BiLabel.Text2Property, "DateOfAd");
            grid.Children.Add(dateOfAd, 1, 16);

            // The message row swaps content on IsLoading2. The indicator binds that flag directly
            // for both visibility and running, while the icon and the link bind it through
            // NegatingConverter. The whole row also depends on SendMessageVisible.
            var messageIcon = new Image
            {
                WidthRequest = 24,
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFill,
                Source = "interest.png"
            };
            messageIcon.SetBinding(VisualElement.IsVisibleProperty, "IsLoading2", converter: negatingConverter);

            var messageLink = new PrivacyLinkLabel
            {
                CreateUnderlineSpans = false,
                VernacularText = "If you want to [consult with the driver, please click here]"
            };
            messageLink.SetBinding(LinkLabel.LinkClickedCommandProperty, "SendDriverMessageCommand");
            messageLink.SetValue(LinkLabel.OpenLinkNativelyProperty, false);
            messageLink.SetBinding(VisualElement.IsVisibleProperty, "IsLoading2", converter: negatingConverter);

            var messageIndicator = new ActivityIndicator
            {
                Color = StyleGuide.ActivityIndicatorColor
            };
            messageIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading2");
            messageIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading2");

            var messageIndicatorLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            // A position of 0.5, 0.5 with PositionProportional centers the indicator. A width and
            // height of -1 are AbsoluteLayout's auto size, so the indicator keeps its own
            // requested size.
            messageIndicatorLayout.Children.Add(messageIndicator, new Rectangle(0.5, 0.5, -1, -1), AbsoluteLayoutFlags.PositionProportional);

            var sendMessage = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 10),
                Margin = new Thickness(20, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = StyleGuide.DefaultBlueWithOpacityColor,
                Spacing = 15,
                Children = { messageIcon, messageLink, messageIndicatorLayout }
            };
            sendMessage.SetBinding(VisualElement.IsVisibleProperty, "SendMessageVisible");
            grid.Children.Add(sendMessage, 0, 3, 17, 18);

            // CreateActionButton binds visibility and command, and the caption is set afterwards.
            // The reservation button instead binds its caption to ReservationCommandCaption. Rows
            // 18 to 21 keep this fixed order, whichever buttons are visible.
            var callDriver = CreateActionButton("CallDriverVisible", "CallDriverCommand");
            callDriver.VernacularUText = "Call driver";
            grid.Children.Add(callDriver, 1, 18);

            var packetDelivery = CreateActionButton("PacketDeliveryVisible", "PacketDeliveryCommand");
            packetDelivery.VernacularUText = "Request packet delivery";
            grid.Children.Add(packetDelivery, 1, 19);

            var reservation = CreateActionButton("ReservationCommandVisible", "ReservationCommand");
            reservation.SetBinding(DallelinButton.UTextProperty, "ReservationCommandCaption");
            reservation.Type = DallelinButtonType.Dark;
            grid.Children.Add(reservation, 1, 20);

            var cancelBooking = CreateActionButton("CancelBookingVisible", "CancelBookingCommand");
            cancelBooking.VernacularUText = "Cancel Booking";
            cancelBooking.Type = DallelinButtonType.Red;
            grid.Children.Add(cancelBooking, 1, 21);

            // Row 22, the last row in use, is a 10-unit spacer below the final button.
            grid.Children.Add(new BoxView
            {
                HeightRequest = 10
            }, 1, 22);

            // The scroll view and the indicator below both follow IsLoading. The indicator binds
            // it directly, and the scroll view binds it through NegatingConverter.
            var scroll = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = grid
            };
            scroll.SetBinding(VisualElement.IsVisibleProperty, "IsLoading", converter: negatingConverter);

            var indicator = new ActivityIndicator
            {
                Color = StyleGuide.ActivityIndicatorColor
            };
            indicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");

            var layout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // The scroll view fills the layout through proportional bounds 0, 0, 1, 1 with all
            // flags set. The indicator is added second, so it draws on top, centered at its own
            // size as in the message row.
            layout.Children.Add(scroll, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            layout.Children.Add(indicator, new Rectangle(0.5, 0.5, -1, -1), AbsoluteLayoutFlags.PositionProportional);
            return layout;
        }

        /// <summary>
        /// Checks the page's own Resources first and falls back to Application.Current.Resources.
        /// TryGetValue reports a missing key without throwing, but the application indexer has no
        /// such guard. The cast fails if the stored entry is not an IValueConverter.
        /// </summary>
        IValueConverter FindConverter(string key)
        {
            object converter;
            if (Resources != null && Resources.TryGetValue(key, out converter))
                return (IValueConverter)converter;
            return (IValueConverter)Application.Current.Resources[key];
        }

        /// <summary>
        /// Builds one car fact row. The caption goes into VernacularText, the value is bound to
        /// textPath, and the caption's visibility is tied to CarImageVisible through the converter
        /// passed in. The method is static, so the caller must supply that converter.
        /// </summary>
        static BoldBiLabel CreateCarDetailLabel(string caption, string textPath, IValueConverter negatingConverter)
        {
            var label = new BoldBiLabel
            {
                VernacularText = caption
            };
            label.SetBinding(BoldBiLabel.Label1VisibleProperty, "CarImageVisible", converter: negatingConverter);
            label.SetBinding(BiLabel.Text2Property, textPath);
            return label;
        }

        /// <summary>
        /// Pairs a caption with a value bound to a nested path such as StartWayPoint.City. With
        /// textConverter left null the binding applies no conversion; only the date rows pass one.
        /// </summary>
        static BoldBiLabel CreateRouteLabel(string caption, string textPath, IValueConverter textConverter = null)
        {
            var label = new BoldBiLabel
            {
                VernacularText = caption
            };
            label.SetBinding(BiLabel.Text2Property, textPath, converter: textConverter);
            return label;
        }

        /// <summary>
        /// Adds the labels in argument order, which is their order on screen. They sit 2 units
        /// apart, with 20 units of padding below to separate one waypoint block from the next. A
        /// call with no labels returns an empty padded stack.
        /// </summary>
        static StackLayout CreateRouteStack(params View[] labels)
        {
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 20),
                Spacing = 2
            };
            foreach (var label in labels)
                stack.Children.Add(label);
            return stack;
        }

        /// <summary>
        /// Gives an action button a 7-unit top margin and binds its visibility and command to the
        /// two paths. Callers set the caption and button type after it returns.
        /// </summary>
        static DallelinButton CreateActionButton(string visiblePath, string commandPath)
        {
            var button = new DallelinButton
            {
                Margin = new Thickness(0, 7, 0, 0)
            };
            button.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
            button.SetBinding(Button.CommandProperty, commandPath);
            return button;
        }
    }
}
