/*
 * A rounded, padded frame. On Android it gets a shadow, and IsGray switches its background between
 * white and the past-reservation color; on other platforms it stays white.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class ShadowBoxView : Frame
    {
        bool _isgray;

        public ShadowBoxView()
        {
            CornerRadius = 4;
            Padding = 10;

		if (App.IsAndroid)
		{
			HasShadow = true;
			// IsGray is still false at this point, so Android instances start out white.
			BackgroundColor = IsGray ? StyleGuide.PastReservationBackgroundColor : StyleGuide.WhiteColor ;
		}
		else
		{
			BackgroundColor = StyleGuide.WhiteColor;
		}
        }

        public bool IsGray
        {
            get { return _isgray; }
            set
            {
                _isgray = value;
			if (App.IsAndroid)
			{
				BackgroundColor = IsGray ? StyleGuide.PastReservationBackgroundColor : StyleGuide.WhiteColor;
			}
            }
        }

    }
}
