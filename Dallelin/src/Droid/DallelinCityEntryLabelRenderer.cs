/*
 * Hosts each DallelinCityEntryLabel in a MyCityEntry native view and copies the left and right
 * image names, the text and the text color into it. Later Text, HasError and TextColor changes are
 * pushed to that view, and HasError switches between the error and normal shadow backgrounds. Taps
 * on the right image are forwarded to the element's HandleRightImageClick.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Resource = Dallelin.Droid.Resource;

namespace Dallelin.Droid
{
    public class DallelinCityEntryLabelRenderer : ViewRenderer<DallelinCityEntryLabel, MyCityEntry>
    {
        static DallelinCityEntryLabelRenderer()
        {
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "Text")
            {
                // Each branch writes to Control, which exists only after OnElementChanged has
                // created the native view.
                Control.MainText = Element.Text;
            }
            else if (e.PropertyName == "HasError")
            {
                SetBg();
            }
            else if (e.PropertyName == "TextColor")
            {
                Control.TextColor = Element.TextColor.ToAndroid();
            }
        }

        public DallelinCityEntryLabelRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DallelinCityEntryLabel> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // A new native view is built on every element change, and SetNativeControl
                // installs it as Control.
                MyCityEntry cta = new MyCityEntry(Context);
                cta.RightImageName = e.NewElement.RightImage;
                cta.LeftImageName = e.NewElement.LeftImage;
                cta.MainText = e.NewElement.Text;
                SetNativeControl(cta);
                cta.RightImageClicked += new EventHandler(NewCityEntry_RightImageClicked);

                // SetBg and the color line come after SetNativeControl because both write to
                // Control.
                SetBg();
                Control.TextColor = e.NewElement.TextColor.ToAndroid();
            }

            
        }

        void SetBg()
        {
            var error = Element.HasError;
            if (error)
            {
                Control.SetBackgroundResource(Resource.Drawable.errorbgshadow);
            }
            else
            {
                Control.SetBackgroundResource(Resource.Drawable.bgshadow);
            }
        }

        void NewCityEntry_RightImageClicked(object sender, EventArgs e)
        {
            Element.HandleRightImageClick();
        }
    }
}
