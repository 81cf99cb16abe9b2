/*
 * Shows the roundToken drawable in the native image view of an Image, setting it once right after
 * the base renderer attaches a new element.
 */
using Microsoft.Maui.Controls;
using Android.Content;
using Image = Microsoft.Maui.Controls.Image;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace Dallelin.Droid
{
	public class RoundBadgeImageRenderer : ImageRenderer
	{
		public RoundBadgeImageRenderer(Context cnt) : base(cnt) { }
		protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				Control.SetImageResource(Resource.Drawable.roundToken);
			}
		}
	}
}
