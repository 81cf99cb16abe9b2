/*
 * Wraps the user profile loader so the "my profile" page gets its data through the same
 * PrepareData flow. The wrapper waits for the profile load, keeps its result, copies its error
 * message on failure and records the combined data as LastData.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin
{
	public class MyProfilePageData : BasePageData
	{
		public UserProfilePageData ProfileData;
		public MyProfilePageData() : base()
		{
		}
	}

	public class MyProfilePageLoader : BasePageLoader
	{
		public UserProfilePageLoader ProfileLoader;

		public MyProfilePageLoader()
		{
			ProfileLoader = PageLoaderFactory.GetPageLoader(typeof(UserProfilePage)) as UserProfilePageLoader;
		}

		public async override Task<IPageData> PrepareData()
		{
			MyProfilePageData data = new MyProfilePageData();
				
			Task<IPageData> prepProfile = ProfileLoader.PrepareData();


			// WhenAll over a single task just waits for it, so Result on the next line does not
			// block.
			await Task.WhenAll(prepProfile);
			data.ProfileData = prepProfile.Result as UserProfilePageData;

			if (!data.ProfileData.OK) data.ErrorMessage = data.ProfileData.ErrorMessage;

			LastData = data;

			return data;
		}
	}
}
