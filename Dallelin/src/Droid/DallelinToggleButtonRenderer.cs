/*
 * Styles a ToggleButton on Android with the app font and 12 dip text, an elevation taken from the
 * KX_ButtonElevation dimension, and an outline that follows its bounds. It also removes the
 * default press animation and the all-caps text transformation.
 */
using Android.Animation;
using Android.Content;
using Android.Media;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;

namespace Dallelin.Droid
{
    public class DallelinToggleButtonRenderer : ButtonRenderer
    {
        ToggleButton button;

        public DallelinToggleButtonRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<Microsoft.Maui.Controls.Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // Null when the button is not a ToggleButton; the styling below still applies to
                // any Button.
                button = e.NewElement as ToggleButton;

                Control.SetFont();

                Control.SetTextSize(ComplexUnitType.Dip, 12);
                Control.OutlineProvider = ViewOutlineProvider.Bounds;
                Control.StateListAnimator = null;
                // The dimension is read as pixels, which is the unit Elevation expects.
                Control.Elevation = (float)Resources.GetDimensionPixelSize(Resource.Dimension.KX_ButtonElevation);
                Control.TransformationMethod = null;
                Control.Text = e.NewElement.Text;
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the base handling runs here; none of the styling above is reapplied when
            // properties change.
            base.OnElementPropertyChanged(sender, e);
        }
    }
}
