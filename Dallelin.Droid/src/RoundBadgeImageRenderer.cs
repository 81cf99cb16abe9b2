/*
 * Replaces the native image with one fixed drawable resource whenever a non-null Image element is
 * attached, after the base renderer has set up its control.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Dallelin.Droid
{
	public class RoundBadgeImageRenderer : ImageRenderer
    {
        public RoundBadgeImageRenderer(Context cnt) : base(cnt) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				Control.SetImageResource(Resource.Drawable.round_badge_mini);
			}

        }
    }
}
