/*
 * Defines the app's styled Xamarin.Forms controls: a padded page grid, a two-label row, a button
 * with named colour presets and a toggle button with preset colours. Colours, sizes and spacing
 * come from shared StyleGuide values, and the Vernacular setters pass a string through
 * Vernacular.Catalog.GetString before storing it. BiLabel builds its two child labels once, in its
 * constructor. After that, its property setters and bindable-property callbacks write straight
 * into those labels.
 */
using System;
using System.Text;
using Xamarin.Forms;

namespace Dallelin
{
    public class PageGrid : PaddedGrid
    {
        /// <summary>
        /// The left and right paddings are cast to int before going to the base constructor, which
        /// drops any fraction. The Padding set below gives only the top and bottom spacing.
        /// </summary>
        public PageGrid() : base((int)StyleGuide.PageGridLeftPadding, (int)StyleGuide.PageGridRightPadding, 1)
        {
            this.Padding = new Thickness(0.0,15.0,0.0,20.0);
            this.RowSpacing = StyleGuide.VerticalControlDistance;
        }
    }
    public class BiLabel : StackLayout
    {
        public static readonly BindableProperty Text1Property = BindableProperty.Create("Text1", typeof(string), typeof(BiLabel), "", BindingMode.OneWay, null, Text1Changed);

        public static readonly BindableProperty Text2Property = BindableProperty.Create("Text2", typeof(string), typeof(BiLabel), " ", BindingMode.OneWay, null, Text2Changed);

        /// <summary>
        /// Visibility depends on this only when IsAddress is true, and it is read only when Text2
        /// changes.
        /// </summary>
        public static readonly BindableProperty AddressVisibleProperty = BindableProperty.Create("AddressVisible", typeof(bool), typeof(BoldBiLabel), true, BindingMode.TwoWay, null, AddressVisibleChanged);

        public static readonly BindableProperty IsAddressProperty = BindableProperty.Create("IsAddress", typeof(bool), typeof(BoldBiLabel), false, BindingMode.TwoWay, null, IsAddressChanged);

        /// <summary>
        /// Rebuild creates both labels, and every setter and change callback below writes into
        /// them, so they must exist before any text is set.
        /// </summary>
        public DallelinLabel label1, label2;

        protected LineBreakMode lineBreakMode;

        protected Color color1;
        protected Color color2;

        /// <summary>
        /// Initialised before the constructor body runs, so Rebuild gives both labels this default
        /// size unless FontSize is set later.
        /// </summary>
        protected double fontSize = StyleGuide.DefaultFontSize;

        public BiLabel()
        {
            // The labels do not exist yet, so these setters only store the colours, and Rebuild
            // then reads them back into the new labels.
            this.Color1 = StyleGuide.EntryHintColor;
            this.Color2 = StyleGuide.DefaultFontColor;
            Rebuild();

        }


        public BiLabel(Color Text1Color, Color Text2Color)
        {
            this.Color1 = Text1Color;
            this.Color2 = Text2Color;
            Rebuild();
        }

        private void Rebuild()
        {
            this.Orientation = StackOrientation.Horizontal;
            // The first label takes the spare width and does not wrap, which pushes the second
            // label to the right edge.
            label1 = new DallelinLabel { Text = this.Text1, TextColor = this.Color1, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.NoWrap, FontSize = fontSize };
            label2 = new DallelinLabel { Text = this.Text2, TextColor = this.Color2, HorizontalOptions = LayoutOptions.End, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, FontSize = fontSize };
            this.Children.Add(label1);
            this.Children.Add(label2);
        }

        public LineBreakMode LineBreakMode
        {
            get { return this.lineBreakMode; }
            set
            {
                this.lineBreakMode = value;
                // Applies to both labels, so setting it overrides the NoWrap mode that Rebuild
                // gave the first label.
                if (label1 != null) label1.LineBreakMode = value;
                if (label2 != null) label2.LineBreakMode = value;
            }
        }
        public Color Color1
        {
            get { return color1; }
            set
            {
                color1 = value;
                if (label1 != null) label1.TextColor = value;
            }
        }

        public Color Color2
        {
            get { return color2; }
            set
            {
                color2 = value;
                if (label2 != null) label2.TextColor = value;
            }
        }

        public double FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                if (label1 != null)
                    label1.FontSize = value;
                if (label2 != null)
                    label2.FontSize = value;
            }
        }

        public static void Text1Changed(BindableObject bindable, object oldvalue, object newValue)
        {
            var c = (BiLabel)bindable;
            // Safe to dereference because the constructor's Rebuild runs before any value can be
            // set.
            c.label1.Text = (string)newValue;

        }

        public string Text1
        {
            get { return (string)GetValue(Text1Property); }
            set { SetValue(Text1Property, value); }
        }

        public static void Text2Changed(BindableObject bindable, object oldvalue, object newValue)
        {
            var c = (BiLabel)bindable;
            c.label2.Text = (string)newValue;
            // After a Text2 change, the row's visibility is recomputed, so IsAddress and
            // AddressVisible should be set before Text2 for the new text to take effect.
            c.BuildAdressLabel();

        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set { SetValue(Text2Property, value); }
        }

        public bool IsAddress
        {
            get { return (bool)GetValue(IsAddressProperty); }
            set { SetValue(IsAddressProperty, value); }
        }

        public bool AddressVisible
        {
            get { return (bool)GetValue(AddressVisibleProperty); }
            set { SetValue(AddressVisibleProperty, value); }
        }

        public static void IsAddressChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var c = (BiLabel)bindable;
        }

        public static void AddressVisibleChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var c = (BiLabel)bindable;
        }

        public string VernacularText
        {
            set
            {
                // The value is used as a catalog key, and the translated string is stored through
                // Text1, so its change callback updates the first label.
                Text1 = Vernacular.Catalog.GetString(value);
            }
        }

        private void BuildAdressLabel()
        {
            if (IsAddress)
            {
                // Text2 defaults to a single space, which is not empty and leaves the row visible.
                // For example, with IsAddress and AddressVisible both true, Text2 "" hides the
                // row, while " " or "Main St" shows it. When IsAddress is false, IsVisible is
                // never touched here.
                this.IsVisible = AddressVisible && !string.IsNullOrEmpty(Text2);
            }
        }
    }
    public class DallelinButton : Button
    {

        DallelinButtonType type;

        public DallelinButton()
        {
            this.Type = DallelinButtonType.Light;
            this.TextColor = StyleGuide.DefaultBlueColor;
            this.BackgroundColor = Color.Transparent;
            this.FontAttributes = FontAttributes.Bold;
            this.FontSize = 14;
            HeightRequest = StyleGuide.ButtonHeight;
        }

        public DallelinButtonType Type
        {
            get { return type; }
            set
            {
                // Skipping equal values means no colour reset or PropertyChanged event happens
                // when the same type is assigned again.
                if (value != type)
                {
                    type = value;
                    switch (type)
                    {
                        case DallelinButtonType.Light:
                            this.TextColor = StyleGuide.DefaultBlueColor;
                            this.BackgroundColor = Color.Transparent;
                            break;
                        case DallelinButtonType.Dark:
                            this.TextColor = StyleGuide.ButtonCaptionColor;
                            this.BackgroundColor = StyleGuide.DefaultBlueColor;
                            break;
                        case DallelinButtonType.Red:
                            this.TextColor = StyleGuide.RedColor;
                            this.BackgroundColor = Color.Transparent;
                            break;
                        case DallelinButtonType.Green:
                            this.TextColor = StyleGuide.ButtonCaptionColor;
                            this.BackgroundColor = StyleGuide.DefaultGreenColor;
                            break;
                        case DallelinButtonType.Facebook:
                            this.TextColor = StyleGuide.ButtonCaptionColor;
                            this.BackgroundColor = StyleGuide.FacebookBlueColor;
                            break;
                        // Any unlisted enum value falls back to the Light look.
                        default:
                            this.TextColor = StyleGuide.DefaultBlueColor;
                            this.BackgroundColor = Color.Transparent;
                            break;
                    }
                    // Type is a plain property rather than a bindable one, so change notification
                    // must be raised by hand.
                    OnPropertyChanged("Type");
                }
            }
        }

        public static readonly BindableProperty HasReadableDisabledColorProperty = BindableProperty.Create("HasReadableDisabledColor", typeof(bool), typeof(DallelinButton), false, BindingMode.TwoWay);

        public bool HasReadableDisabledColor
        {
            get { return (bool)GetValue(HasReadableDisabledColorProperty); }
            set { SetValue(HasReadableDisabledColorProperty, value); }
        }

        public static readonly BindableProperty UTextProperty = BindableProperty.Create("UText", typeof(string), typeof(DallelinButton), "", BindingMode.TwoWay, null, UTextChanged);

        public static void UTextChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var control = (DallelinButton)bindable;
            // When the value is null, Text keeps its previous caption.
            if (newValue != null)
            {
                // Uses the current culture's upper-casing, so "sign in" becomes "SIGN IN". UText
                // keeps the original casing while Text shows the upper-cased form.
                control.Text = (newValue as String).ToUpper();
            }
        }

        public string UText
        {
            get { return (string)GetValue(UTextProperty); }
            set { SetValue(UTextProperty, value); }
        }

        public string VernacularUText
        {
            get
            {
                // Returns the translated text stored in UText, not the key that was assigned.
                return this.UText;
            }
            set
            {
                // Translation happens first, and UText's change callback then upper-cases the
                // result into the visible caption.
                this.UText = Vernacular.Catalog.GetString(value);
            }
        }

    }
    public class DallelinToggleButton : ToggleButton
    {
        public DallelinToggleButton() : base()
        {
            // Selected state shows white text on the default blue. Unselected state uses the
            // toggle background and default font colour from StyleGuide.
            this.PressedBackgroundColor = StyleGuide.DefaultBlueColor;
            this.UnpressedBackgroundColor = StyleGuide.ToogleButtonBackgroundColor;
            this.PressedTextColor = Color.White;
            this.UnpressedTextColor = StyleGuide.DefaultFontColor;
        }

        public string VernacularText
        {
            get
            {
                // Returns the translated text now shown, not the catalog key passed to the setter.
                return this.Text;
            }
            set
            {
                this.Text = Vernacular.Catalog.GetString(value);

            }
        }
    }
}
