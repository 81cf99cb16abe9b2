/*
 * Restyles the Android switch with custom thumb and track drawables and hides its on/off text by
 * blanking the strings and shrinking the text to 1 dip, once per attached element.
 */
using Microsoft.Maui.Controls;
using Android.Content;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
	public class DallelinSwitchRenderer : SwitchRenderer2
	{
		public DallelinSwitchRenderer(Context cnt) : base(cnt){}
		protected override void OnElementChanged(global::Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<global::Microsoft.Maui.Controls.Switch> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// SwitchPadding is in pixels and sets the gap between the switch and its text.
				Control.SwitchPadding = 30;
				Control.ShowText = false;
				Control.TextOn = "";
				Control.TextOff = "";
				Control.SetTextSize(Android.Util.ComplexUnitType.Dip, 1);
				Control.SetThumbResource(Resource.Drawable.thumb);
				Control.SetTrackResource(Resource.Drawable.track);
			}
		}
		/// <summary>
		/// Repeats the styling from OnElementChanged and adds a highlight color, so any change to
		/// that styling has to be made in both places to stay consistent.
		/// </summary>
		void Control_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			Control.SetHighlightColor(StyleGuide.DefaultBlueColor.ToAndroid());
			Control.ShowText = false;
			Control.TextOn = "";
			Control.TextOff = "";
			Control.SetTextSize(Android.Util.ComplexUnitType.Dip, 1);
			Control.SetThumbResource(Resource.Drawable.thumb);
			Control.SetTrackResource(Resource.Drawable.track);
		}
	}
}
