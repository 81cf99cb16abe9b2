/*
 * Changes the list renderer in two places. Once attached to a window, the native list scrolls back
 * to its first row. Any exception from the base layout pass is logged as a warning instead of
 * propagating, so that pass ends without the rest of the base work.
 */
using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Dallelin;
using Microsoft.Maui.Controls;
using Android.Widget;
using AndroidX.Core.View;
using Dallelin.Droid;

namespace Dallelin.Droid
{
    public class ListViewCustomRenderer : ListViewRenderer
    {
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            this.Control.SetSelection(0);
        }

        public ListViewCustomRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                base.OnLayout(changed, l, t, r, b);
            }
            catch (System.Exception ex)
            {
                Logger.Log(LogLevel.Warning, "Xamarin Forms ScrollTo Exception occured, unfixed bug in forms: " + ex);
            }
        }
    }
}
