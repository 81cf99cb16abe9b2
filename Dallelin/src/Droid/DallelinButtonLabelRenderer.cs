/*
 * Styles a Label as a button-like Android text view. On attach it sets the app font, sizes the
 * text in device-independent pixels from the element's FontSize and applies the bgshadow
 * background. Later FontSize changes reapply the font and size; other properties are left to the
 * base LabelRenderer.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using System.ComponentModel;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;

namespace Dallelin.Droid
{
    public class DallelinButtonLabelRenderer : LabelRenderer
    {
        public DallelinButtonLabelRenderer(Context cnt) : base(cnt)
        {
           
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if(e.NewElement!=null)
            {
                int padding = Resources.GetDimensionPixelSize(Resource.Dimension.small_spacing);
                FontUtils.SetFont(Control);
                // Using Dip instead of Android's default SP unit means the system font-scale
                // setting does not enlarge this text.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);
                SetBackgroundResource(Resource.Drawable.bgshadow);
            }
        }


        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if(e.PropertyName == "FontSize")
            {
                FontUtils.SetFont(Control);
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
            }
        }
    }
}
