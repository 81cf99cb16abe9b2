/*
 * Classifies a deep link path by substring, checking mail change, search, new ad and confirmation
 * in that order; the first match wins and anything else maps to None.
 */
using System;
using System.Linq;

namespace Dallelin
{
	public static class DeepLinkHelper
	{
		public static DeepLinkType ParseType(string urlpart)
		{
			if (urlpart.Contains("mailchange"))
			{
				return DeepLinkType.ChangeMail;
			}
			if (urlpart.Contains("search_link.p"))
			{
				return DeepLinkType.Search;
			}
			if (urlpart.Contains("createoffer_link"))
			{
				return DeepLinkType.NewAd;
			}
			if (urlpart.Contains("confirmation"))
			{
				return DeepLinkType.RegistrationConfirmation;
			}
			return DeepLinkType.None;
		}
	}
}
