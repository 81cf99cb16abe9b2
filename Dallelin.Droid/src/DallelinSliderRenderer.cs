/*
 * Tints the native SeekBar's track background and progress from the same colour resource when a
 * Slider is attached. All other slider behaviour comes from SliderRenderer.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.Content.Res;

namespace Dallelin.Droid
{
	public class DallelinSliderRenderer : SliderRenderer
    {
		public DallelinSliderRenderer(Context cnt) : base(cnt)
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Slider> e)
		{
			base.OnElementChanged(e);

				// Runs after base.OnElementChanged has created Control, and repeats for each newly
				// attached element.
				if (e.NewElement != null)
				{
					Control.ProgressBackgroundTintList = AppCompatResources.GetColorStateList(this.Context, Resource.Color.BtnBackgroundDarkBlue);
					Control.ProgressTintList = AppCompatResources.GetColorStateList(this.Context, Resource.Color.BtnBackgroundDarkBlue);
				}
				
		}

		private void Control_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{

		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
		}
	}
}
