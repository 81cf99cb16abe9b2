/*
 * Converts between UserGender and an int index for binding: -1, 0 and 1 in one direction, and back
 * again.
 */
using System;

namespace Dallelin
{
    public class GenderConverter : Xamarin.Forms.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value is UserGender)
            {
                if ((UserGender)value == UserGender.UnSpecified)
                    return -1; //unspecified
                if ((UserGender)value == UserGender.no)
                    return 0; //female
                return 1; //male
            }

            // Any value that is not a UserGender maps to 0.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Any int other than -1 or 0 maps back to ffi, and any non-int value maps back to no.
            if (value is int)
            {
                if ((int)value == -1)
                    return UserGender.UnSpecified;
                if ((int)value == 0)
                    return UserGender.no; //female
                return UserGender.ffi; //male
            }

            return UserGender.no;
        }
    }
}
