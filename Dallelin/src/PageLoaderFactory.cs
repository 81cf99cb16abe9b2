/*
 * Maps page types to the loader types that prepare their data, and creates a new loader for a
 * given page type on request.
 */
using System;
using System.Collections.Generic;

namespace Dallelin
{
	public class PageLoaderFactory
	{
		/// <summary>
		/// Only page types listed here get a loader; anything else yields null from GetPageLoader.
		/// </summary>
		static readonly Dictionary<Type, Type> PageLoaderDictionary = new Dictionary<Type, Type>()
		{
			{ typeof(MyAdsPage), typeof(MyAdsPageLoader) },
			{ typeof(PendingAdsPage), typeof(PendingAdsPageLoader) },
			{ typeof(RegularAdsPage), typeof(RegularAdsPageLoader) },
			{ typeof(SingleAdsPage), typeof(SingleAdsPageLoader) },
			{ typeof(UpcomingAdsPage), typeof(UpcomingAdsPageLoader) },
			{ typeof(UserProfilePage), typeof(UserProfilePageLoader) },
			{ typeof(SettingsMainPage), typeof(SettingsPageLoader) },
			{ typeof(MyPassengersPage), typeof(MyPassengersPageLoader) },
			{ typeof(NewAdPage), typeof(NewAdPageLoader) },
			{ typeof(MessagesPage), typeof(MessagesPageLoader) },
		};

		public static IPageLoader GetPageLoader(Type pageType)
		{
			Type type = null;
			PageLoaderDictionary.TryGetValue(pageType, out type);
			if(type!=null)
			{
				// A fresh instance is created on every call through the loader type's
				// parameterless constructor, so callers never share a loader object.
				return Activator.CreateInstance(type) as IPageLoader;
			}
			return null;
		}
	}
}
