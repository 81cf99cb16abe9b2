/*
 * Holds the app's shared look as static read-only values: colours, font sizes, control heights and
 * widths, margins, Android font asset paths and one icon file name. Because these are readonly
 * fields and not constants, they are set once when the class is first used. Some fields copy
 * another field, such as ActivityIndicatorColor and AndroidEntryMainColor, and take that field's
 * value at that moment. Nothing here changes after startup, so a brand that needs other values has
 * to keep its own copies.
 */
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// The fixed colours, sizes and icons of the app's look. StyleguideBrand starts from these and
    /// a company brand may replace some of them at run time.
    /// </summary>
    public static class StyleGuide
    {
        // Colours
        public static readonly Color DarkBackgroundColor = Color.FromHex("#1B3A5C");
        public static readonly Color DefaultBlueColor = Color.FromHex("#1E88E5");
        /// <summary>
        /// Eight hex digits put the alpha first (AARRGGBB), so this is DefaultBlueColor's RGB with
        /// an alpha byte of 0x33, about 20% opacity, over whatever lies beneath.
        /// </summary>
        public static readonly Color DefaultBlueWithOpacityColor = Color.FromHex("#331E88E5");
        public static readonly Color DefaultGreenColor = Color.FromHex("#43A047");
        public static readonly Color RedColor = Color.FromHex("#E53935");
        public static readonly Color YellowColor = Color.FromHex("#FDD835");
        public static readonly Color FacebookBlueColor = Color.FromHex("#3B5998");
        public static readonly Color WhiteColor = Color.White;
        public static readonly Color BlackColor = Color.Black;
        public static readonly Color DefaultFontColor = Color.FromHex("#333333");
        public static readonly Color ValueFontColor = Color.FromHex("#222222");
        public static readonly Color DarkGrayColor = Color.FromHex("#555555");
        public static readonly Color MediumGrayColor = Color.FromHex("#808080");
        public static readonly Color MediumGrayBoldColor = Color.FromHex("#6E6E6E");
        public static readonly Color MessageGrayColor = Color.FromHex("#909090");
        public static readonly Color EntryHintColor = Color.FromHex("#9E9E9E");
        public static readonly Color EntrySeparatorColor = Color.FromHex("#DDDDDD");
        public static readonly Color ControlGrayUnderline = Color.FromHex("#C8C8C8");
        public static readonly Color ControlGrayUnderlineLightened = Color.FromHex("#E6E6E6");
        public static readonly Color IosLightAndBackgroundColor = Color.FromHex("#F2F2F2");
        public static readonly Color AndroidPageBackgroundColor = Color.FromHex("#FAFAFA");
        public static readonly Color PastReservationBackgroundColor = Color.FromHex("#ECECEC");
        /// <summary>
        /// Alpha first again: white with an alpha byte of 0xB0 (about 69%), laid over a list cell
        /// so the content under it shows through faded.
        /// </summary>
        public static readonly Color ListCellUnavailableCoverColor = Color.FromHex("#B0FFFFFF");
        public static readonly Color ToogleButtonBackgroundColor = Color.FromHex("#E3F2FD");
        public static readonly Color ButtonCaptionColor = Color.White;
        /// <summary>
        /// Static fields are initialized in the order they are written, so this line must stay
        /// below DefaultBlueColor or it would copy a value that is not set yet; the same holds for
        /// AndroidEntryMainColor and DefaultFontColor.
        /// </summary>
        public static readonly Color ActivityIndicatorColor = DefaultBlueColor;
        // White at half opacity, as a company brand builds it from its text colour.
        public static readonly Color SideMenuSeparatorColor = Color.FromRgba(1.0, 1.0, 1.0, 0.5);
        // Used by the Android head's renderers: entry text, and disabled button text that stays readable.
        public static readonly Color AndroidEntryMainColor = DefaultFontColor;
        public static readonly Color ReadableButtonDisabledColor = Color.FromHex("#757575");

        // Font sizes
        public static readonly double DefaultFontSize = 16;
        public static readonly double TitleFontSize = 20;
        public static readonly double PageCaptionFontSize = 22;

        // Control sizes
        public static readonly double EntryFieldsHeight = 50;
        public static readonly double EntryFieldsMinimumWidth = 120;
        public static readonly double ButtonHeight = 44;
        public static readonly double AndroidButtonLabelHeight = 48;
        public static readonly double AndroidPickerHeight = 56;
        public static readonly double AndroidLabelledSwitchHeight = 56;
        public static readonly double ActivityIndicatorSizeSmall = 24;

        // Margins and paddings
        public static readonly double ControlLeftMargin = 15;
        public static readonly double LabelLeftMargin = 15;
        public static readonly double PageGridLeftPadding = 20;
        public static readonly double PageGridRightPadding = 20;
        public static readonly double VerticalControlDistance = 10;
        public static readonly double RadioButtonMargin = 8;
        public static readonly int StandardGridLeftPadding = 15;
        /// <summary>
        /// Thickness takes left, top, right, bottom, so the carousel dots get 10 above and 20
        /// below, with no side padding.
        /// </summary>
        public static readonly Thickness CarouselDotPadding = new Thickness(0, 10, 0, 20);

        // The Android head's font files (assets).
        public static readonly string DallelinFontNameAndroid = "Fonts/Dallelin-Regular.ttf";
        public static readonly string DallelinFontNameAndroidBold = "Fonts/Dallelin-Bold.ttf";
        public static readonly string DallelinFontNameAndroidItalic = "Fonts/Dallelin-Italic.ttf";

        // Icons
        public static readonly string PacketDeliveryIcon = "icn_packet_delivery.png";
    }
}
