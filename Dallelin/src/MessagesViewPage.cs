/*
 * Three one-way XAML value converters turn a bound boolean into a chat bubble's background colour,
 * text colour or flow direction. True selects the blue background, white text and right-to-left
 * flow. ConvertBack throws in all three, so these converters must only be used in one-way
 * bindings.
 */
using Vernacular;
using Xamarin.Forms;
using System;

namespace Dallelin
{
	public class ChatBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is cast directly to bool, so a null or non-bool binding value makes the
            // conversion throw.
            return ((bool)value ? StyleGuide.DefaultBlueColor : StyleGuide.EntrySeparatorColor);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter!");
        }
    }

    public class ChatForegroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((bool)value ? StyleGuide.WhiteColor : StyleGuide.DefaultFontColor);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter!");
        }
    }

    public class ChatFlowDirectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((bool)value ? FlowDirection.RightToLeft : FlowDirection.LeftToRight);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter!");
        }
    }
}
