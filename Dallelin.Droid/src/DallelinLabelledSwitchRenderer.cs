/*
 * Android renderer for LabelledSwitch that creates no native control of its own. When an element
 * is attached, it fixes the element's height to StyleGuide.AndroidLabelledSwitchHeight. It also
 * indents the renderer by the ControlLeftMargin dimension and gives it the bordered background.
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

[assembly: ExportRenderer(typeof(LabelledSwitch), typeof(Dallelin.Droid.DallelinLabelledSwitchRenderer))]
namespace Dallelin.Droid
{
	public class DallelinLabelledSwitchRenderer : ViewRenderer<LabelledSwitch,View>
	{

		public DallelinLabelledSwitchRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}


		protected override void OnElementChanged(ElementChangedEventArgs<LabelledSwitch> e)
		{
			base.OnElementChanged(e);


			if (e.NewElement != null)		//this is our control
			{
				// Setting HeightRequest on the Forms element overrides any height requested in
				// shared code.
				Element.HeightRequest = StyleGuide.AndroidLabelledSwitchHeight;
				var sidepadding = Resources.GetDimensionPixelSize(Resource.Dimension.ControlLeftMargin);
				// Padding is set on the renderer view in pixels from the dimension resource, the
				// same value other bordered controls here use for their left margin.
				SetPadding(sidepadding, 0, 0, 0);
				SetBackgroundResource(Resource.Drawable.textborder);
			}
		}

	}
}
