/*
 * Restyles the native switch behind a Forms Switch when an element is attached. It hides the on
 * and off labels, sets a 30 px switch padding, and swaps in the toggle_handle and toggle_bg
 * drawables for the thumb and track.
 */
using Android.Content;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinSwitchRenderer : SwitchRenderer2
    {
        public DallelinSwitchRenderer(Context cnt) : base(cnt)
        {
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.SwitchPadding = 30;
                Control.ShowText = false;
                // Empty labels and a 1 dip text size mean no label text shows even if ShowText is
                // turned back on.
                Control.TextOn = "";
                Control.TextOff = "";
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, 1);
                Control.SetThumbResource(Resource.Drawable.toggle_handle);
                Control.SetTrackResource(Resource.Drawable.toggle_bg);
                
            }
        }



        /// <summary>
        /// Has the signature of a CompoundButton CheckedChange handler; when run it reapplies the
        /// attach-time styling and also sets the highlight color to the default blue.
        /// </summary>
        private void Control_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Control.SetHighlightColor(StyleGuide.DefaultBlueColor.ToAndroid());
            Control.ShowText = false;
            Control.TextOn = "";
            Control.TextOff = "";
            Control.SetTextSize(Android.Util.ComplexUnitType.Dip, 1);
            Control.SetThumbResource(Resource.Drawable.toggle_handle);
            Control.SetTrackResource(Resource.Drawable.toggle_bg);
        }
    }
}
