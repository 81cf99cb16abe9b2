/*
 * Maps a deep-link URL fragment to a DeepLinkType by substring tests, returning None when no
 * marker is found.
 */
namespace Dallelin.Tools
{
    using Dallelin.Api;
    using System;

    public static class DeepLinkHelper
    {
        public static DeepLinkType ParseType(string urlpart)
        {
            // Checks run in order and the first match wins, so a fragment containing both
            // "mailchange" and "confirmation" gives ChangeMail.
            if (urlpart.Contains("mailchange"))
            {
                return DeepLinkType.ChangeMail;
            }
            else if (urlpart.Contains("search_link.p"))
            {
                return DeepLinkType.Search;
            }
            else if (urlpart.Contains("createoffer_link"))
            {
                return DeepLinkType.NewAd;
            }
            else if (urlpart.Contains("confirmation"))
            {
                return DeepLinkType.RegistrationConfirmation;
            }
            else
                return DeepLinkType.None;
        }
    }
}
