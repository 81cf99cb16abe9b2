/*
 * Styles each FloatingRoundedButton on Android by giving its native button the
 * floating_rounded_button_background drawable and applying the project's SetFont helper. Styling
 * happens only when a new element is attached.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Dallelin.Droid;
using Dallelin;

[assembly: ExportRenderer(typeof(FloatingRoundedButton), typeof(FloatingRoundedButtonRenderer))]
namespace Dallelin.Droid
{
    public class FloatingRoundedButtonRenderer : ButtonRenderer
    {
        public FloatingRoundedButtonRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                Control.SetBackgroundResource(Resource.Drawable.floating_rounded_button_background);
                Control.SetFont(true, false);
            }
        }
    }
}
