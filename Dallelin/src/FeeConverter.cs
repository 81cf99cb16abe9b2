/*
 * One-way binding converters that turn a fee object into display text through
 * GUIHelperTools.GetFareDisplayString. The plain converter appends " -" when the object reports
 * more fees, and the reservation variant passes true instead of false. Any value that is not an
 * IFeeConvertable becomes an empty string.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	public class FeeConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
            var fee = value as IFeeConvertable;
            if (fee != null)
            {
                var feestr = GUIHelperTools.GetFareDisplayString(fee,false);
                if (fee.HasMoreFees())
                    feestr = feestr + " -";
                return feestr;
            }
            else
                return "";

		}

		/// <summary>
		/// Throws on every call, so bindings that use this converter must not write back to the
		/// source.
		/// </summary>
		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

    public class ReservationFeeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var fee = value as IFeeConvertable;
            if (fee != null)
            {
                // No " -" suffix here, even when more fees exist.
                return GUIHelperTools.GetFareDisplayString(fee, true);
            }
            else
                return "";

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter");
        }
    }
}
