/*
 * Renderer for buttons that styles the native control for ToggleButton elements. It applies the
 * app font at a fixed 12 dip, uses bounds-based outlines with a fixed elevation from a dimension
 * resource, and shows the element's text without the default case transformation.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Util;
using Android.Views;
using Android.Animation;
using Android.Preferences;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using Android.Text.Method;

namespace Dallelin.Droid
{
    public class DallelinToggleButtonRenderer : ButtonRenderer
    {
        ToggleButton button;
        public DallelinToggleButtonRenderer(Context cnt) : base (cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            if(e.NewElement != null)
            {
                // The cast yields null for elements that are not a ToggleButton.
                button = e.NewElement as ToggleButton;

                FontUtils.SetFont(Control);
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);

                Control.OutlineProvider = ViewOutlineProvider.Bounds;
                // Clearing the state list animator removes the default press elevation animation,
                // so the Elevation set next stays constant.
                Control.StateListAnimator = null;
                Control.Elevation = Resources.GetDimensionPixelSize(Resource.Dimension.toggleButtonElevation);
                // Without a transformation method the native button no longer applies its default
                // all-caps styling, so Text shows exactly as given.
                Control.TransformationMethod = null;
                Control.Text = e.NewElement.Text;
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }
    }
}
