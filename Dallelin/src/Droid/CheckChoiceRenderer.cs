/*
 * Gives each TextAndRightImageView the bgshadow background when the element is attached; the
 * native view comes from the base ViewRenderer, and no property changes are handled afterwards.
 */
using Android.Content;
using Android.Views;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class CheckChoiceRenderer : ViewRenderer<TextAndRightImageView, View>
    {
        public CheckChoiceRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TextAndRightImageView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
                SetBackgroundResource(Resource.Drawable.bgshadow);
        }
    }
}
