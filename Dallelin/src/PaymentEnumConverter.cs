/*
 * Maps payment options between the PaymentEnum values held by the view model and the shared
 * PaymentDisplayClass items a picker shows. Convert picks the static ReservationViewModel instance
 * for an enum value, and ConvertBack reads EnumValue back out of the selected item.
 */
using System;

using Xamarin.Forms;

namespace Dallelin
{
    public class PaymentEnumStringConverter : IValueConverter
    {
        /// <summary>
        /// Returns the display object itself, not its text. A non-PaymentEnum value, or an enum
        /// value outside the five listed, falls through to the exception.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PaymentEnum)
            {
                if ((PaymentEnum)value == PaymentEnum.Invalid)
                    return ReservationViewModel.PaymentPleaseSelect;
                if ((PaymentEnum)value == PaymentEnum.Cash)
                    return ReservationViewModel.PaymentByCash;
                if ((PaymentEnum)value == PaymentEnum.NowByCard)
                    return ReservationViewModel.PaymentNow;
                if ((PaymentEnum)value == PaymentEnum.ByCard)
                    return ReservationViewModel.PaymentByCard;
                if ((PaymentEnum)value == PaymentEnum.LaterByCard)
                    return ReservationViewModel.PaymentLater;
            }

            throw new InvalidOperationException($"Unhandled conversion type: {value.GetType()} -> {targetType}");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other pairing maps to Invalid, the same value the Please select item carries.
            if (targetType == typeof(PaymentEnum) && value is PaymentDisplayClass)
            {
                return ((PaymentDisplayClass)value).EnumValue;
            }

            return ReservationViewModel.PaymentPleaseSelect.EnumValue;
        }
    }

    /// <summary>
    /// Pairs an enum value with the localized text a picker displays for it.
    /// </summary>
    public class PaymentDisplayClass : IPickerDisplayedItem
    {
       
        public PaymentEnum EnumValue { get; set; }

        public string DisplayValue { get; set; }
    }
}
