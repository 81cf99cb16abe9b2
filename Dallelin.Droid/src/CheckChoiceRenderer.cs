/*
 * Gives the renderer's own Android view the radio_button drawable as its background for each
 * CheckChoice element. The background is set only when a new element is attached, not when one is
 * detached.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Dallelin.Droid;
using Dallelin;

[assembly: ExportRenderer(typeof(CheckChoice), typeof(CheckChoiceRenderer))]
namespace Dallelin.Droid
{
    public class CheckChoiceRenderer : ViewRenderer<TextAndRightImageView, Android.Views.View>
    {
        public CheckChoiceRenderer(Context cnt): base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TextAndRightImageView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                this.SetBackgroundResource(Resource.Drawable.radio_button);
            }
        }
    }
}
