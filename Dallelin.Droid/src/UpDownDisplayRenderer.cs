/*
 * Android renderer for UpDownDisplay that only styles the renderer view. On attach it fixes the
 * element's height and applies the bordered textborder background.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Dallelin;

[assembly: ExportRenderer(typeof(UpDownDisplay), typeof(Dallelin.Droid.UpDownDisplayRenderer))]
namespace Dallelin.Droid
{
	public class UpDownDisplayRenderer : ViewRenderer<UpDownDisplay, View>
	{

		public UpDownDisplayRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}


		protected override void OnElementChanged(ElementChangedEventArgs<UpDownDisplay> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)		//this is our control
			{
				// Uses AndroidLabelledSwitchHeight, the same height the LabelledSwitch renderer
				// sets.
				Element.HeightRequest = StyleGuide.AndroidLabelledSwitchHeight;
	
				SetBackgroundResource(Resource.Drawable.textborder);
			}
		}


	}
}
