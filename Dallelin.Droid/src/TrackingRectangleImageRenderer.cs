/*
 * Image renderer that always shows the TrackingRectangle drawable in the native image view. The
 * drawable is set each time a new element is attached, after the base renderer has set up the
 * control.
 */
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{

    public class TrackingRectangleImageRenderer : ImageRenderer
    {

        public TrackingRectangleImageRenderer(Android.Content.Context cnt) : base(cnt)
        {
 
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                this.Control.SetImageResource(Resource.Drawable.TrackingRectangle);
            }
        }
    }
}
