/*
 * Builds in code the list cell for one car offer on the result page: an AbsoluteLayout holding
 * three layers, each stretched over the whole cell. The "Create alert" grid shows when the bound
 * item's NewAlertButtonOnly is true, while the offer grid binds the same property through
 * NegatingConverter. A tinted cover, added last, has its visibility set by
 * FreePlacesAvailableConverter. Every displayed value comes from bindings on the cell's
 * BindingContext, mostly through converters that FindStaticResource looks up by key, checking the
 * page's resources before the application's.
 */
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    public partial class FindCarResultPage : DallelinPage
    {
		/// <summary>
		/// Looks up a resource by key in two places. The page dictionary is checked first, so a
		/// page entry overrides an application entry with the same key. Otherwise it falls back to
		/// Application.Current.Resources.
		/// </summary>
		private object FindStaticResource (string key)
		{
			object resource;
			// Resources is checked for null before TryGetValue, so a page without its own
			// dictionary goes straight to the application lookup.
			if (Resources != null && Resources.TryGetValue (key, out resource))
				return resource;
			return Application.Current.Resources[key];
		}

		/// <summary>
		/// All converter lookups run here while the cell is being built, not when bindings update,
		/// so every key used below must already be registered. Each call builds and returns a new
		/// ViewCell.
		/// </summary>
		private ViewCell LoadDataTemplate ()
		{
			var createAlertButton = new DallelinButton {
				Margin = new Thickness (20),
				VernacularUText = "Create alert",
				Type = DallelinButtonType.Dark
			};
			// These attached grid properties only take effect in the grid the button is added to,
			// newAlertGrid.
			Grid.SetRow (createAlertButton, 0);
			Grid.SetColumn (createAlertButton, 1);
			Grid.SetColumnSpan (createAlertButton, 2);
			// Tapping the button runs the NewAlertCommand of the item bound to the cell.
			createAlertButton.SetBinding (Button.CommandProperty, "NewAlertCommand");

			var newAlertGrid = new ListViewGrid {
				Rows = 0,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.Center
			};
			// The All flag together with bounds (0, 0, 1, 1) makes x, y, width and height
			// proportional. The layer starts at the top-left corner and fills 100% of the cell.
			// resultGrid and unavailableCover use the same pair.
			AbsoluteLayout.SetLayoutFlags (newAlertGrid, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (newAlertGrid, new Rectangle (0.0, 0.0, 1.0, 1.0));
			// The offer grid binds this same property through NegatingConverter, so together the
			// two layers decide between the alert button and the offer details.
			newAlertGrid.SetBinding (VisualElement.IsVisibleProperty, "NewAlertButtonOnly");
			newAlertGrid.Children.Add (createAlertButton);

			var driverImage = new CircleImage {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				Aspect = Aspect.AspectFill,
				WidthRequest = 30,
				HeightRequest = 30
			};
			driverImage.SetBinding (Image.SourceProperty, "DriverUserImageSmall");

			var driverNameLabel = new DallelinLabel {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center
			};
			driverNameLabel.SetBinding (Label.TextProperty, "DriverUserName");

			var ratingStarImage = new Image {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				Source = "star.png"
			};
			// The same DriverRatingValidConverter is used twice. Here it gets the Visibility
			// parameter to drive the star's visibility, and ratingLabel uses it without a
			// parameter for its text.
			ratingStarImage.SetBinding (VisualElement.IsVisibleProperty, new Binding ("DriverRatingValue",
				converter: (IValueConverter)FindStaticResource ("DriverRatingValidConverter"),
				converterParameter: DriverRatingValidConverterType.Visibility));

			var ratingLabel = new DallelinLabel {
				VerticalOptions = LayoutOptions.Center
			};
			ratingLabel.SetBinding (Label.TextProperty, new Binding ("DriverRatingValue",
				converter: (IValueConverter)FindStaticResource ("DriverRatingValidConverter")));

			var superDriverImage = new Image {
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 30,
				HeightRequest = 30,
				Source = RegionalSettings.SuperDriverImage
			};
			// The badge's visibility depends on DriverFeature. pictogramList also binds
			// DriverFeature, as its UserFlag.
			superDriverImage.SetBinding (VisualElement.IsVisibleProperty, new Binding ("DriverFeature",
				converter: (IValueConverter)FindStaticResource ("HasLargeSuperDriverBadgeConverter")));

			// StartAndExpand lets this stack take the spare horizontal width in driverStack. This
			// pushes the promotion image and the distance label toward the end of the row.
			var ratingStack = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Children = {
					ratingLabel,
					superDriverImage
				}
			};

			var promotionImage = new PromotionImage {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center
			};
			promotionImage.SetBinding (PromotionImage.IsPromotedProperty, "IsPromoted");
			promotionImage.SetBinding (PromotionImage.IsSurroundProperty, "IsSurround");

			var distanceLabel = new DallelinLabel {
				Margin = new Thickness (0, 0, 0, 30),
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center
			};
			// The path "." binds to the whole offer item, so the converter receives the full
			// object instead of a single property. Distance, place names, fee, free spaces and the
			// cover all use this pattern.
			distanceLabel.SetBinding (VisualElement.IsVisibleProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("DistanceVisibleConverter")));
			distanceLabel.SetBinding (Label.TextProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("DistanceConverter")));

			var driverStack = new StackLayout {
				Margin = new Thickness (0),
				VerticalOptions = LayoutOptions.Center,
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					driverImage,
					driverNameLabel,
					ratingStarImage,
					ratingStack,
					promotionImage,
					distanceLabel
				}
			};
			// The driver strip sits in row 0, which is fixed at 50 units high, and spans all five
			// columns.
			Grid.SetRow (driverStack, 0);
			Grid.SetColumn (driverStack, 0);
			Grid.SetColumnSpan (driverStack, 5);

			var departureTimeLabel = new DallelinLabel {
				TextColor = StyleGuide.DarkBackgroundColor,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			Grid.SetRow (departureTimeLabel, 1);
			Grid.SetColumn (departureTimeLabel, 0);
			departureTimeLabel.SetValue (DallelinLabel.IsBoldProperty, true);
			// Departure.DateTime is a nested path. DateTimeConvertType.Time asks the converter for
			// a time-only text. The arrival label does the same in row 3.
			departureTimeLabel.SetBinding (Label.TextProperty, new Binding ("Departure.DateTime",
				converter: (IValueConverter)FindStaticResource ("DateTimeConverter"),
				converterParameter: DateTimeConvertType.Time));

			var arrivalTimeLabel = new DallelinLabel {
				TextColor = StyleGuide.DarkBackgroundColor,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			Grid.SetRow (arrivalTimeLabel, 3);
			Grid.SetColumn (arrivalTimeLabel, 0);
			arrivalTimeLabel.SetValue (DallelinLabel.IsBoldProperty, true);
			arrivalTimeLabel.SetBinding (Label.TextProperty, new Binding ("Arrival.DateTime",
				converter: (IValueConverter)FindStaticResource ("DateTimeConverter"),
				converterParameter: DateTimeConvertType.Time));

			var fromToImage = new Image {
				HorizontalOptions = LayoutOptions.End,
				Margin = new Thickness (0, 2, 0, 0),
				VerticalOptions = LayoutOptions.Center,
				Source = "from_to.png"
			};
			// The from-to image is in column 1 and spans rows 1 to 3: the departure row, the
			// 8-unit gap and the arrival row. This places it between the two time labels.
			Grid.SetRow (fromToImage, 1);
			Grid.SetColumn (fromToImage, 1);
			Grid.SetRowSpan (fromToImage, 3);

			var departureLabel = new DallelinLabel {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize = 16
			};
			Grid.SetRow (departureLabel, 1);
			Grid.SetColumn (departureLabel, 2);
			// Both place labels use CarOfferStackedConverter. The Departure or Arrival parameter
			// picks which end of the trip to show.
			departureLabel.SetBinding (Label.TextProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("CarOfferStackedConverter"),
				converterParameter: CarOfferStackedConvertType.Departure));

			// The fee sits in column 3 of the departure row. NoWrap keeps the text on one line in
			// that auto-sized column.
			var feeLabel = new DallelinLabel {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				FontSize = 16,
				LineBreakMode = LineBreakMode.NoWrap
			};
			Grid.SetRow (feeLabel, 1);
			Grid.SetColumn (feeLabel, 3);
			feeLabel.SetValue (DallelinLabel.IsBoldProperty, true);
			feeLabel.SetBinding (Label.TextProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("FeeConverter")));

			var arrivalLabel = new DallelinLabel {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize = 16
			};
			Grid.SetRow (arrivalLabel, 3);
			Grid.SetColumn (arrivalLabel, 2);
			arrivalLabel.SetBinding (Label.TextProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("CarOfferStackedConverter"),
				converterParameter: CarOfferStackedConvertType.Arrival));

			// The free-spaces text sits in column 3 of the arrival row, under the fee.
			var freeSpacesLabel = new DallelinLabel {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				LineBreakMode = LineBreakMode.NoWrap,
				FontSize = 14
			};
			Grid.SetRow (freeSpacesLabel, 3);
			Grid.SetColumn (freeSpacesLabel, 3);
			freeSpacesLabel.SetBinding (Label.TextProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("FreeSpacesShortConverter")));

			var arrowImage = new Image {
				Margin = new Thickness (0, 0, 10, 0),
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				Source = "arrow_right_gray.png"
			};
			// The arrow uses the fixed 30-unit column 4 in the departure row.
			Grid.SetRow (arrowImage, 1);
			Grid.SetColumn (arrowImage, 4);

			var pictogramList = new OfferPictogramList {
				HorizontalOptions = LayoutOptions.Start,
				Padding = new Thickness (2, 6)
			};
			// The pictograms fill row 5 across columns 0 to 3, leaving the arrow column empty.
			Grid.SetRow (pictogramList, 5);
			Grid.SetColumn (pictogramList, 0);
			Grid.SetColumnSpan (pictogramList, 4);
			pictogramList.SetBinding (OfferPictogramList.OfferFlagProperty, "Flag");
			pictogramList.SetBinding (OfferPictogramList.UserFlagProperty, "DriverFeature");

			// Rows: 0 is the driver strip (50), 1 is departure, 2 is an 8-unit gap, 3 is arrival,
			// 4 is a 4-unit gap, and 5 holds the pictograms. Columns: 0 holds times, 1 the from-to
			// image, 2 is a star column for the place names, 3 holds fee and free spaces, and 4 is
			// fixed at 30 for the arrow. Only column 2 absorbs leftover width, which is why the
			// place labels truncate at the tail.
			var resultGrid = new Grid {
				Margin = new Thickness (20, 0, 6, 0),
				RowSpacing = 0,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions = {
					new RowDefinition { Height = new GridLength (50) },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = new GridLength (8) },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = new GridLength (4) },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions = {
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) },
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = new GridLength (30) }
				}
			};
			AbsoluteLayout.SetLayoutFlags (resultGrid, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (resultGrid, new Rectangle (0.0, 0.0, 1.0, 1.0));
			resultGrid.SetBinding (VisualElement.IsVisibleProperty, new Binding ("NewAlertButtonOnly",
				converter: (IValueConverter)FindStaticResource ("NegatingConverter")));
			resultGrid.Children.Add (driverStack);
			resultGrid.Children.Add (departureTimeLabel);
			resultGrid.Children.Add (arrivalTimeLabel);
			resultGrid.Children.Add (fromToImage);
			resultGrid.Children.Add (departureLabel);
			resultGrid.Children.Add (feeLabel);
			resultGrid.Children.Add (arrivalLabel);
			resultGrid.Children.Add (freeSpacesLabel);
			resultGrid.Children.Add (arrowImage);
			resultGrid.Children.Add (pictogramList);

			// The cover is added after the other layers. In an AbsoluteLayout later children draw
			// on top, so when it is visible it tints the whole offer.
			var unavailableCover = new BoxView {
				BackgroundColor = StyleGuide.ListCellUnavailableCoverColor
			};
			AbsoluteLayout.SetLayoutFlags (unavailableCover, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (unavailableCover, new Rectangle (0.0, 0.0, 1.0, 1.0));
			unavailableCover.SetBinding (VisualElement.IsVisibleProperty, new Binding (".",
				converter: (IValueConverter)FindStaticResource ("FreePlacesAvailableConverter")));

			// The children order here sets the drawing order: the alert grid at the bottom, the
			// offer grid above it, and the cover on top.
			return new ViewCell {
				Height = RowHeightConverterFC.OfferRowHeight,
				View = new AbsoluteLayout {
					BackgroundColor = Color.White,
					Children = {
						newAlertGrid,
						resultGrid,
						unavailableCover
					}
				}
			};
		}
	}
}
