/*
 * Kinds of deep link; None is the default value 0.
 */
namespace Dallelin
{
    public enum DeepLinkType
    {
        None,
        ChangeMail,
        RegistrationConfirmation,
        NewAd,
        Search
    }


}
