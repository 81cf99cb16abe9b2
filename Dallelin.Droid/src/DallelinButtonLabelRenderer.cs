/*
 * Android renderer for DallelinButtonLabel. On top of the standard Label rendering it adds a left
 * padding from the ControlLeftMargin dimension, the app font, the element's FontSize in dip and
 * the bordered background. It reapplies the font and size when FontSize changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;

using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Android.Graphics;

[assembly: ExportRenderer(typeof(Dallelin.DallelinButtonLabel), typeof(Dallelin.Droid.DallelinButtonLabelRenderer))]

namespace Dallelin.Droid
{
	public class DallelinButtonLabelRenderer : Xamarin.Forms.Platform.Android.LabelRenderer
	{
		public DallelinButtonLabelRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}
		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)       //this is our control
			{
				// A dimension resource is read already in pixels, so no density conversion is
				// needed here.
				var sidepadding = Resources.GetDimensionPixelSize(Resource.Dimension.ControlLeftMargin);
				Control.SetPadding(sidepadding, 0,0,0);
				FontUtils.SetFont(Control);

				// FontSize is applied in dip, so the text scales with screen density but not with
				// the user's font-size setting.
				Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);
				SetBackgroundResource(Resource.Drawable.textborder);
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Only FontSize reapplies the font and size; every other change is left to the base
			// renderer.
			if (e.PropertyName == "FontSize")
			{
				FontUtils.SetFont(Control);
				Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
			}
		}

	}

}
