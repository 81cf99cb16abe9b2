/*
 * Application name and version name filled by CreateApplicationInfo; the version name drives
 * resets.
 */
namespace AppRater
{
	public class ApplicationInfo
	{
		public string ApplicationName;
		public string VersionName;
	}
}
