/*
 * Deep link kinds; None is zero, so default(DeepLinkType) is None.
 */
namespace Dallelin.Tools
{
    public enum DeepLinkType
    {
        None,
        ChangeMail,
        RegistrationConfirmation,
        NewAd,
        Search,
    }
}
