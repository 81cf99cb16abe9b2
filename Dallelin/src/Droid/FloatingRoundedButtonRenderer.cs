/*
 * Gives each attached button the rounded dallelin_submit_button_bg background and sets its font
 * through FontUtils.SetFont with true and false. Everything else comes from the base
 * ButtonRenderer, and property changes are not handled here.
 */
using Android.Content;
using Android.OS;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class FloatingRoundedButtonRenderer : ButtonRenderer
    {
        public FloatingRoundedButtonRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Button> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.SetBackgroundResource(Resource.Drawable.dallelin_submit_button_bg);
                FontUtils.SetFont(Control, true,false);
            }
        }
    }
}
