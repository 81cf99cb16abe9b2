/*
 * Customises the Android MaterialButton right after the base ButtonHandler creates it. Elevation
 * is zeroed, the outline follows the view bounds and the state-list animator is removed, so
 * pressing the button does not raise it or cast a shadow.
 */
using Microsoft.Maui.Handlers;
using Android.Animation;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Platform;
using Google.Android.Material.Button;
using AndroidX.AppCompat.Widget;

namespace Dallelin.Droid
{
    public class DallelinButtonNewHandler : ButtonHandler
    {
        /// <summary>
        /// Null when the virtual view is not a DallelinLabel.
        /// </summary>
        DallelinLabel Element => VirtualView as DallelinLabel;
     

        protected override MaterialButton CreatePlatformView()
        {
            var button = base.CreatePlatformView();
            if (button != null)
            {
                var element = Element;
                button.Elevation = 0;
                button.OutlineProvider = ViewOutlineProvider.Bounds;
                // Clearing the animator stops the pressed state from animating elevation away from
                // zero.
                button.StateListAnimator = null;
            }

            return button;
        }
     
       
    }
}
