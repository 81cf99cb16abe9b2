/*
 * Gives an UpDownDisplay on Android a half-bordered primary rectangle background and a fixed
 * height from the style guide, both applied once per attached element.
 */
using Android.Content;
using Android.Views;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace Dallelin.Droid
{
	public class UpDownDisplayRenderer : ViewRenderer<UpDownDisplay, View>
	{
		public UpDownDisplayRenderer(Context cnt) : base(cnt) { }
		protected override void OnElementChanged(ElementChangedEventArgs<UpDownDisplay> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// This writes HeightRequest on the shared element itself, so cross-platform layout
				// uses the Android label-switch height.
				e.NewElement.HeightRequest = StyleGuide.AndroidLabelledSwitchHeight;
				SetBackgroundResource(Resource.Drawable.rectanglebackground_halfborder_primary);
			}
		}
	}
}
