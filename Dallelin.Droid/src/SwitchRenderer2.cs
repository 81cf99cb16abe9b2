/*
 * Puts an AppCompat SwitchCompat under a Forms Switch and keeps both in step. The native control
 * is created only once per renderer; each new element's IsToggled is copied into it, later
 * IsToggled changes are pushed the same way, and user taps are written back to the element.
 */
using System.ComponentModel;

using Android.Content;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    /// <summary>
    /// Switch renderer on an AppCompat SwitchCompat, so subclasses can restyle thumb, track and texts; the switch and
    /// the element's IsToggled follow each other.
    /// </summary>
    public class SwitchRenderer2 : ViewRenderer<Xamarin.Forms.Switch, SwitchCompat>
    {
        public SwitchRenderer2(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // A reused renderer keeps its control and its CheckedChange subscription, so a new
                // element only needs its state copied below.
                if (Control == null)
                {
                    var switchControl = new SwitchCompat(Context);
                    switchControl.CheckedChange += OnCheckedChange;
                    SetNativeControl(switchControl);
                }
                Control.Checked = e.NewElement.IsToggled;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Xamarin.Forms.Switch.IsToggledProperty.PropertyName)
            {
                // Setting Checked raises CheckedChange, which writes the same value back;
                // IsToggled is then unchanged, so the exchange stops there.
                Control.Checked = Element.IsToggled;
            }
        }

        /// <summary>
        /// Writes back through the element controller's SetValueFromRenderer rather than assigning
        /// IsToggled directly.
        /// </summary>
        void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            ((IElementController)Element).SetValueFromRenderer(Xamarin.Forms.Switch.IsToggledProperty, e.IsChecked);
        }
    }
}
