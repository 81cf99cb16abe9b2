/*
 * Handler for DallelinEntry that styles the standard AppCompatEditText with the app font, hint and
 * text colors, vertical centering and a background that depends on the error state. The background
 * is set once when the view is created and again each time the handler updates HasError.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;

namespace Dallelin.Droid
{
    public class DallelinEntryRenderer : EntryHandler
    {
        /// <summary>
        /// SetBg reads HasError through this property, so the virtual view must be a DallelinEntry.
        /// </summary>
        private DallelinEntry Element => VirtualView as DallelinEntry;
        private AppCompatEditText Control => PlatformView;

        protected override AppCompatEditText CreatePlatformView()
        {
            var entry = base.CreatePlatformView();
            entry.SetFont();
            entry.SetHintTextColor(StyleGuide.EntryHintColor.ToAndroid());

            entry.SetTextColor(StyleGuide.AndroidEntryMainColor.ToAndroid());
            entry.Gravity = GravityFlags.CenterVertical;

            SetBg(entry);

            return entry;
        }

        public override void UpdateValue(string property)
        {
            // The base update runs first, so the normally mapped properties are applied before the
            // background is redone.
            base.UpdateValue(property);

            if (property == "HasError")
            {
                SetBg(Control);
            }
        }

        private void SetBg(AppCompatEditText control)
        {
            var hasError = Element.HasError;

            if (hasError)
                control.SetBackgroundResource(Resource.Drawable.input_layer_red_2_selector);
            else
                control.SetBackgroundResource(Resource.Drawable.input_layer_other_2_list);
        }
    }
}
