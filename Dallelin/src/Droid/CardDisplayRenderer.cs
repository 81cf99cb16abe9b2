/*
 * Android renderer that paints the shared bgshadow drawable behind each CardDisplay element once
 * it is attached, leaving the native view and all later property handling to the base
 * ViewRenderer.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class CardDisplayRenderer : ViewRenderer<CardDisplay, View>
    {
        public CardDisplayRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CardDisplay> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                SetBackgroundResource(Resource.Drawable.bgshadow);
            }
        }
    }
}
