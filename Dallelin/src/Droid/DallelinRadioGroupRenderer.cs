/*
 * Draws a red outline drawable behind a DallelinRadioGroup while its HasError is true and removes
 * the background otherwise. This happens both when the element is attached and each time HasError
 * changes. The renderer is typed for Grid but reads HasError through a cast to DallelinRadioGroup.
 */
using System.ComponentModel;
using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinRadioGroupRenderer : VisualElementRenderer<Microsoft.Maui.Controls.Grid>
    {
        public DallelinRadioGroupRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<Microsoft.Maui.Controls.Grid> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if ((Element as DallelinRadioGroup).HasError)
                {
                    this.SetBackgroundResource(Resource.Drawable.radiogroup_red_outline);
                }
                else
                {
                    // Resource id 0 removes the background drawable.
                    this.SetBackgroundResource(0);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "HasError")
            {
                // The same choice as on attach, run again so that toggling HasError on a live view
                // updates the outline.
                if ((this.Element as DallelinRadioGroup).HasError)
                {
                    this.SetBackgroundResource(Resource.Drawable.radiogroup_red_outline);
                }
                else
                {
                    this.SetBackgroundResource(0);
                }
            }
        }
    }
}
