/*
 * Store link parts: DoRateNow opens LaunchUrlStart followed by StoreID.
 */
namespace AppRater
{
	public class AppRaterPlatformSettings
	{
        public string LaunchUrlStart { get; set; }
        public string StoreID;
	}
}
