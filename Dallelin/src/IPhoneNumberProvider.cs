/*
 * Contract for reading a phone number as country code and number, returning a bool.
 */
using Xamarin.Essentials;

namespace Dallelin
{
    public interface IPhoneNumberProvider
    {
        bool GetNumber(out string countryCode, out string number);
    }

}
