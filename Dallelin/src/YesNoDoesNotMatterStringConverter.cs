/*
 * Converts between SearchFilterEnum values and display strings for Xamarin.Forms bindings. Convert
 * maps Yes, No and DoesNotMatter to entries 0, 1 and 2 of
 * FindCarViewModel.SearchFilterEnumStrings, while ConvertBack takes the EnumValue of a
 * SearchFilterClass object.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
    public class YesNoDoesNotMatterStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is SearchFilterEnum)
            {
                if ((SearchFilterEnum)value == SearchFilterEnum.Yes) { return FindCarViewModel.SearchFilterEnumStrings[0]; }
                else if ((SearchFilterEnum)value == SearchFilterEnum.No) { return FindCarViewModel.SearchFilterEnumStrings[1]; }
                else if ((SearchFilterEnum)value == SearchFilterEnum.DoesNotMatter) { return FindCarViewModel.SearchFilterEnumStrings[2]; }
            }

            // Any value that isn't one of the three handled enum members falls through to this
            // exception.
            throw new InvalidOperationException(
                String.Format("Unhandled conversion type: {0} -> {1}",
                value.GetType(), targetType));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Back-conversion expects a SearchFilterClass rather than a string, and only when the
            // target type is SearchFilterEnum; any other pairing throws.
            if (targetType == typeof(SearchFilterEnum)&&value is SearchFilterClass)
            {
                return (value as SearchFilterClass).EnumValue;
            }
            throw new InvalidOperationException(
                String.Format("Unhandled back-conversion type: {0} -> {1}",
                targetType, value.GetType()));
        }
    }
}
