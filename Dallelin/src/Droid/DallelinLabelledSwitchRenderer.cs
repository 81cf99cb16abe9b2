/*
 * Renderer for LabelledSwitch that sets no native control of its own; for a new element it only
 * reads the padding_xs dimension as a pixel size.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinLabelledSwitchRenderer : ViewRenderer<LabelledSwitch, Android.Views.View>
    {
        public DallelinLabelledSwitchRenderer(Context cnt) : base(cnt)
        {

        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<LabelledSwitch> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // GetDimensionPixelSize converts the dimension resource to whole pixels for the
                // current screen density.
                var margin = Resources.GetDimensionPixelSize(Resource.Dimension.padding_xs);
            }
        }
    }
}
