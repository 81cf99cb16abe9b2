/*
 * Launch and day thresholds for the first and second-chance dialog, plus cancel and version-check
 * switches. Default returns a new instance on each call.
 */
namespace AppRater
{
	public class AppRaterSettings
	{
		public int ReminderNumDays = 3;
		public int ReminderNumDaysSecondChance = 7;
		public int ReminderNumLaunches = 3;
		public int ReminderNumLaunchesSecondChance = 5;
		public bool HasCancelButton = true;
		public bool IsVersionCheckEnabled = true;

		public static AppRaterSettings Default
		{
			get
			{
				return new AppRaterSettings();
			}
		}

	}
}
