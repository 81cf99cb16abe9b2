using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// The round background of a counter badge (TextOnImageView). The Android renderer draws the
	/// same drawable whatever Source says.
	/// </summary>
	public class RoundBadgeImage : Image
	{
		public RoundBadgeImage()
		{
			Source = "round_badge_mini.png";
			Aspect = Aspect.Fill;
		}
	}
}
