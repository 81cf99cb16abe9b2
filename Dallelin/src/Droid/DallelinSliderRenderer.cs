/*
 * Tints both the background and the progress parts of the Android slider with the primaryColor
 * resource, once per attached element; property changes go straight to the base renderer.
 */
using System.ComponentModel;
using Android.Content;
using AndroidX.AppCompat.Content.Res;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace Dallelin.Droid
{
	public class DallelinSliderRenderer : SliderRenderer
	{
		public DallelinSliderRenderer(Context cnt) : base(cnt) { }
		protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
		{
			base.OnElementChanged(e);

			// Control is created by base.OnElementChanged, so the tinting has to come after that
			// call.
			if (e.NewElement != null)
            {
				Control.ProgressBackgroundTintList = AppCompatResources.GetColorStateList(Context, Resource.Color.primaryColor);
				Control.ProgressTintList = AppCompatResources.GetColorStateList(Context, Resource.Color.primaryColor);
			}
		}

		void Control_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
		}
	}
}
