/*
 * A tappable row that shows two texts side by side and a checkmark that follows a bindable
 * IsChecked flag. The constructor lays out a one-row, three-column grid and calls Rebuild, which
 * creates the labels and the image from the current property values. After that, the property
 * change callbacks push new values straight into those child views, so they depend on Rebuild
 * having run. A tap flips IsChecked and then raises IsCheckedChanged with the new value.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class CardDisplay : Grid
    {
        #region Bindable properties

        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
        nameof(IsChecked),
        typeof(bool),
        typeof(CardDisplay),
        false, BindingMode.TwoWay, null, IsCheckedPropertyChanged);

        public static readonly BindableProperty Text1Property = BindableProperty.Create(
          nameof(Text1),
          typeof(string),
          typeof(CardDisplay),
          "", BindingMode.TwoWay, null,
          Text1Changed
      );

        /// <summary>
        /// Defaults to a single space, unlike Text1, which defaults to an empty string.
        /// </summary>
        public static readonly BindableProperty Text2Property = BindableProperty.Create(
          nameof(Text2),
          typeof(string),
          typeof(CardDisplay),
          " ", BindingMode.TwoWay, null,
          Text2Changed
      );

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }

        /// <summary>
        /// Reads the property rather than the passed value; the two agree because the callback runs
        /// after the value is stored. Setting IsChecked from code or a binding only updates the
        /// checkmark and does not raise IsCheckedChanged.
        /// </summary>
        public static void IsCheckedPropertyChanged(BindableObject bindable, object oldValue, object nb)
        {
            var c = bindable as CardDisplay;
            c.checkmarkImage.IsVisible = c.IsChecked;
        }

        public static void Text1Changed(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as CardDisplay).label1.Text = (string)newValue;
        }

        public string Text1
        {
            get { return (string)GetValue(Text1Property); }
            set
            {
                SetValue(Text1Property, value);
            }
        }

        public static void Text2Changed(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as CardDisplay).label2.Text = (string)newValue;
        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set
            {
                SetValue(Text2Property, value);
            }
        }

        #endregion Bindable properties

        DallelinLabel label1;
        DallelinLabel label2;
        Image checkmarkImage;

        /// <summary>
        /// Raised only from the tap handler, never by a plain assignment to IsChecked.
        /// </summary>
        public event EventHandler<bool> IsCheckedChanged;

        public CardDisplay()
        {
            BackgroundColor = App.IsIos ? StyleGuide.WhiteColor : Color.Transparent;

            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // Column 0 takes the remaining width for label1, column 1 sizes itself to label2's
            // text, and column 2 is a fixed 40 units for the checkmark.
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Absolute) });

            HeightRequest = StyleGuide.EntryFieldsHeight;
            HorizontalOptions = LayoutOptions.FillAndExpand;

            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // The new value is stored before the event fires, so handlers get the toggled
                    // state; a tap on an unchecked card passes true.
                    IsChecked = !IsChecked;
                    IsCheckedChanged?.Invoke(this, IsChecked);
                })
            });

            Rebuild();
        }

        /// <summary>
        /// Adds fresh child views each time it runs, reading Text1, Text2 and IsChecked as they are
        /// at that moment; when the constructor calls it, these still hold the property defaults.
        /// </summary>
        void Rebuild()
        {
            label1 = new DallelinLabel();
            label2 = new DallelinLabel();
            label1.FontSize = 16;
            label2.FontSize = 16;
            label1.Text = Text1;
            label2.Text = Text2;

            label1.TextColor = StyleGuide.DefaultFontColor;
            label2.TextColor = StyleGuide.DarkGrayColor;

            label1.HorizontalOptions = LayoutOptions.StartAndExpand;
            label2.HorizontalOptions = LayoutOptions.End;
            label1.VerticalOptions = LayoutOptions.Center;
            label2.VerticalOptions = LayoutOptions.Center;
            label1.Margin = new Thickness(16, 0, 0, 0);
            Children.Add(label1, 0, 0);
            Children.Add(label2, 1, 0);

            checkmarkImage = new Image { Source = "checkmark.png" };
            checkmarkImage.HorizontalOptions = LayoutOptions.End;
            checkmarkImage.VerticalOptions = LayoutOptions.Center;
            checkmarkImage.IsVisible = IsChecked;
            checkmarkImage.Margin = new Thickness(0, 0, 16, 0);
            Children.Add(checkmarkImage, 2, 0);
        }

    }

    /// <summary>
    /// Plain auto-properties, so assigning them raises no bindable-property change notification.
    /// </summary>
    public class CardDisplayGroupItem : BindableObject
    {
		public string Text1
        {
            get;
            set;
        }
        public string Text2
        {
            get;
            set;
        }
    }

}
