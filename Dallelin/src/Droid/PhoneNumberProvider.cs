/*
 * Reads the device's own line number from TelephonyManager and splits it into a dialling code and
 * the rest. The code is looked up from the SIM country ISO in the CountryCodes string array, whose
 * entries are "code,ISO" pairs. The method returns true whenever the telephony service exists,
 * even when the number is empty. Otherwise, or on any exception, both outputs are null and it
 * returns false.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;

namespace Dallelin.Droid
{
    public class PhoneNumberProvider : IPhoneNumberProvider
    {
        public bool GetNumber(out string countryCode,out string number) 
        {
            try
            {
                TelephonyManager telephonyClass = (TelephonyManager)Application.Context.GetSystemService(Context.TelephonyService);

                if(telephonyClass != null)
                {
                    countryCode = GetCountryZipCode(telephonyClass);
                    string fullnumber = telephonyClass.Line1Number;
                    // With a leading "+", the code is taken to follow it directly, so "+44207..."
                    // with code "44" gives "207...".
                    if (!string.IsNullOrEmpty(fullnumber))
                    {
                        // Without "+", the country code is cut off only when the number starts
                        // with it; otherwise the number is kept as it is.
                        if (fullnumber.StartsWith("+"))
                            number = fullnumber.Substring(1 + countryCode.Length);
                        else if (fullnumber.StartsWith(countryCode))
                            number = fullnumber.Substring(countryCode.Length);
                        else
                            number = fullnumber;
                    }                        
                    else
                        number = null;
                    return true;
                }
                              
            }
            catch(Exception e)
            {
                Logger.LogException(e);
            }
            number = null;
            countryCode = null;
            return false;           
        }

        private string GetCountryZipCode(TelephonyManager manager)
        {
            string CountryID = "";
            string CountryZipCode = "";

            // Upper-casing lets a lower-case SIM ISO match the upper-case entries.
            CountryID = manager.SimCountryIso.ToUpper();
            string[] rl = Application.Context.Resources.GetStringArray(Resource.Array.CountryCodes);


            foreach (string g in rl)
            {
                string[] g1 = g.Split(',');
                // The first comma part is the code and the second the ISO; if nothing matches, the
                // code is empty.
                if (g1[1].Trim().Equals(CountryID.Trim()))
                {
                    CountryZipCode = g1[0];
                    break;
                }
            }
            return CountryZipCode;
        }

    }
}
