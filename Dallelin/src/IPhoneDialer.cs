/*
 * Contract for opening the dialer with a number and checking phone-call support.
 */
namespace Dallelin
{
    public interface IPhoneDialer
    {
        bool ShowDialer(string number);

        bool SupportsPhoneCall();
    }

}
