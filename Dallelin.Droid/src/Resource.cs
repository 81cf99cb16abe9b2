// The app's resource ids (Xamarin.Android generates this class from the Resources folder; here it is written by
// hand and must agree with the files in ../Resources). Ids that the code writes as numbers keep their values.
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Dallelin.Droid.Resource", IsApplication = true)]

namespace Dallelin.Droid
{
    public partial class Resource
    {
        public partial class Array
        {
            /// <summary>
            /// Android resource ids read as 0xPPTTEEEE: 7F is the app package, the next byte (03
            /// here) is the resource type, and the low four hex digits are the entry index within
            /// that type.
            /// </summary>
            public const int CountryCodes = 0x7F030000;
        }

        public partial class Color
        {
            /// <summary>
            /// Every color id shares type byte 06; a constant with another type byte would name a
            /// resource of a different kind.
            /// </summary>
            public const int BtnBackgroundDarkBlue = 0x7F060000;
            public const int CheckBoxSelectionColors = 0x7F060001;
        }

        public partial class Dimension
        {
            /// <summary>
            /// Type byte 07 for dimensions; entries run 0x40 to 0x45 and then jump to 0x52, so
            /// indexes need not be consecutive.
            /// </summary>
            public const int ControlLeftMargin = 0x7F070040;
            public const int buttonTextImagePadding = 0x7F070041;
            public const int buttonTextPadding = 0x7F070042;
            public const int checkboxtranslate = 0x7F070043;
            public const int inPageButtonElevation = 0x7F070044;
            public const int mycitycontrol_left_padding = 0x7F070045;
            public const int toggleButtonElevation = 0x7F070052;
        }

        public partial class Drawable
        {
            /// <summary>
            /// Drawables use type byte 08; each constant's value, not its name, decides which
            /// drawable the app loads.
            /// </summary>
            public const int AllControlsBackgroundRoundedBlue = 0x7F080080;
            public const int TrackingRectangle = 0x7F080081;
            public const int app_icon = 0x7F080082;
            public const int backarrowbutton = 0x7F080083;
            public const int bgshadow = 0x7F080084;
            public const int button_base_highlightable = 0x7F080085;
            public const int entryRadioButton_error = 0x7F080086;
            public const int floating_rounded_button_background = 0x7F080087;
            public const int location_from = 0x7F080088;
            public const int location_to = 0x7F080089;
            public const int menuItemFriend = 0x7F08008A;
            public const int my_location = 0x7F08008B;
            public const int nextarrowbutton = 0x7F08008C;
            public const int oszicon = 0x7F08008D;
            public const int radio_button = 0x7F08008E;
            public const int round_badge_mini = 0x7F08008F;
            public const int textborder = 0x7F080090;
            public const int textborder_error = 0x7F080091;
            public const int toggle_bg = 0x7F080092;
            public const int toggle_handle = 0x7F080093;
            /// <summary>
            /// These three ids skip ahead (0x9B, 0xA0, 0xA1) after 0x93; keep them as written,
            /// since changing one points the constant at another drawable.
            /// </summary>
            public const int EditorWithErrorBackground = 0x7F08009B;
            public const int EntryBackground = 0x7F0800A0;
            public const int EntryWithErrorBackground = 0x7F0800A1;
        }

        public partial class Id
        {
            /// <summary>
            /// View ids carry type byte 0A and are matched against the ids in the inflated layouts.
            /// </summary>
            public const int imageView1 = 0x7F0A0000;
            public const int leftimageView = 0x7F0A0001;
            public const int rightimagev = 0x7F0A0002;
            public const int textView1 = 0x7F0A0003;
        }

        public partial class Layout
        {
            /// <summary>
            /// Layout ids use type byte 0D.
            /// </summary>
            public const int MyCityControlLayout = 0x7F0D0000;
            public const int tabs = 0x7F0D0001;
            public const int toolbar = 0x7F0D0002;
        }

        public partial class String
        {
            /// <summary>
            /// String ids use type byte 11; 0x7F110000 is entry 0 of that type.
            /// </summary>
            public const int Do_you_enjoy_using_our_app = 0x7F110000;
            public const int No = 0x7F110001;
            public const int Rate_now = 0x7F110002;
            public const int Rate_this_app = 0x7F110003;
            public const int Remind_me_later = 0x7F110004;
            public const int app_display_name = 0x7F110005;
            public const int app_notification_id = 0x7F110006;
            public const int default_notification_channel_id = 0x7F110007;
        }

        public partial class Style
        {
            /// <summary>
            /// Type byte 12 for styles.
            /// </summary>
            public const int DallelinTheme = 0x7F120000;
        }
    }
}
