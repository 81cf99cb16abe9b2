/*
 * Renders DallelinRadioGroup, a Grid, with the stock renderer and changes only the renderer's
 * background. HasError true gives the entryRadioButton_error drawable, and false gives no
 * background. The same check runs when an element is attached and each time HasError changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Dallelin;

[assembly: ExportRenderer(typeof(DallelinRadioGroup), typeof(Dallelin.Droid.DallelinRadioGroupRenderer))]
namespace Dallelin.Droid
{
    public class DallelinRadioGroupRenderer : VisualElementRenderer<Grid>
    {
        public DallelinRadioGroupRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Grid> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The as-cast relies on this renderer being registered in this file for
                // DallelinRadioGroup.
                if ((Element as DallelinRadioGroup).HasError)
                {
                    this.SetBackgroundResource(Resource.Drawable.entryRadioButton_error);
                    return;
                }

                // Resource id 0 removes the background, so a cleared error leaves no border at
                // all.
                this.SetBackgroundResource(0);
            }
        }

        protected override void OnElementPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // This repeats the choice from OnElementChanged, so the background follows HasError
            // after the first render.
            if (e.PropertyName == "HasError")
            {
                if ((Element as DallelinRadioGroup).HasError)
                {
                    this.SetBackgroundResource(Resource.Drawable.entryRadioButton_error);
                    return;
                }

                this.SetBackgroundResource(0);
            }
        }
    }
}
