/*
 * Reads the SIM's line number and splits it into a country calling code and the remaining digits,
 * as a Xamarin.Forms dependency. The code is found by matching the SIM country ISO against the
 * CountryCodes string array resource. Its entries are read as "code,ISO" pairs.
 */
using System;

using Android.App;
using Android.Telephony;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.PhoneNumberProvider))]
namespace Dallelin.Droid
{
    public class PhoneNumberProvider : IPhoneNumberProvider
    {
        public bool GetNumber(out string countryCode, out string number)
        {
            try
            {
                TelephonyManager telephonyManager = (TelephonyManager)Application.Context.GetSystemService(Context.TelephonyService);
                if (telephonyManager != null)
                {
                    countryCode = GetCountryZipCode(telephonyManager);
                    string fullNumber = telephonyManager.Line1Number;

                    // The country prefix is cut off by length. For example, "+4912345" with code
                    // "49" gives "12345". Without "+", the code is cut off only when the number
                    // starts with it; otherwise the number is kept as it is.
                    if (!string.IsNullOrEmpty(fullNumber))
                        if (fullNumber.StartsWith("+"))
                            number = fullNumber.Substring((1 + countryCode.Length));
                        else if (fullNumber.StartsWith(countryCode))
                            number = fullNumber.Substring((countryCode.Length));
                        else
                            number = fullNumber;
                    else
                        number = null;

                    // True whenever the telephony service is available, even when number is null
                    // because the line number is empty.
                    return true;
                }
            }
            catch (Exception e) { Logger.LogException<DefaultLogFilter>(e, "GetNumber"); }
            // Reached when the service is missing or any exception was logged; both outputs are
            // null.
            number = null;
            countryCode = null;

            return false;
        }

        private string GetCountryZipCode(TelephonyManager manager)
        {
            string countryID = "";
            string countryZipCode = "";

            // Upper-cased to match the ISO entries in the resource array.
            countryID = manager.SimCountryIso.ToUpper();
            string[] rl = Application.Context.Resources.GetStringArray(Resource.Array.CountryCodes);
            foreach (var g in rl)
            {
                // gem[0] is the calling code and gem[1] the ISO code; the first match wins.
                var gem = g.Split(',');
                if (gem[1].Trim().Equals(countryID.Trim()))
                {
                    countryZipCode = gem[0];
                    break;
                }
            }
            // Empty when no entry matches. Then "+4912345" gives "4912345", because only the plus
            // is dropped, and a number without a plus is kept whole.
            return countryZipCode;
        }
    }
}
