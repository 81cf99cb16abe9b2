/*
 * Shows a DallelinTextEntry as a tappable AndroidPicker instead of an editable field. A tap calls
 * the element's HandleClick, the hint is VernacularPlaceholder, and the main text is the entry's
 * Text, or its HintDetailText when Text is empty. The picker is built for each new element in
 * OnElementChanged and kept in a field. Text and HasError changes then update its text and
 * background, but only once the picker exists.
 */
using Android.Content;
using Android.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using System;
using System.ComponentModel;

namespace Dallelin.Droid
{
    public class DallelinTextEntryRenderer : ViewRenderer<DallelinTextEntry, AndroidPicker>
    {
        AndroidPicker androidPickerControl;
        /// <summary>
        /// Holds the new element, or null once the element is removed, so a click after that does
        /// nothing.
        /// </summary>
        DallelinTextEntry myTextEntry;

        public DallelinTextEntryRenderer(Context cnt) : base(cnt)
        {
        }

        void OnPickerClicked(object sender, EventArgs e)
        {
            if (myTextEntry != null)
                myTextEntry.HandleClick();
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<DallelinTextEntry> e)
        {
            base.OnElementChanged(e);

            // Assigned before the null check so that removing the element also clears the
            // reference.
            myTextEntry = e.NewElement;

            if (e.NewElement != null)
            {
                e.NewElement.HeightRequest = StyleGuide.AndroidPickerHeight;

                androidPickerControl = new AndroidPicker(this.Context);
                androidPickerControl.ClickedEvent += OnPickerClicked;
                androidPickerControl.HintText = myTextEntry.VernacularPlaceholder;

                SetNativeControl(androidPickerControl);

                this.SetControlText();
                // Runs after SetNativeControl because SetBg works through Control.
                SetBg(e.NewElement);
            }
        }

        private void SetControlText()
        {
            // For example, a null or empty Text shows HintDetailText, while a Text of "abc" shows
            // "abc".
            if (String.IsNullOrEmpty(myTextEntry.Text))
            {
                androidPickerControl.MainText = myTextEntry.HintDetailText;
            }
            else
            {
                androidPickerControl.MainText = myTextEntry.Text;
            }
        }

        private void SetBg(Microsoft.Maui.Controls.View element)
        {
            var hasError = (element as DallelinTextEntry).HasError;

            // This entry uses the red_3 selector, not the red_2 selector that the other entry
            // renderers use.
            if (hasError)
                Control.SetBackgroundResource(Resource.Drawable.input_layer_red_3_selector);
            else
                Control.SetBackgroundResource(Resource.Drawable.input_layer_other_2_list);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Changes that arrive before the picker exists are ignored; OnElementChanged reads the
            // current values when it builds the picker.
            if (e.PropertyName == "Text" && androidPickerControl != null)
            {
                this.SetControlText();
            }
            else if (e.PropertyName == "HasError" && androidPickerControl != null)
            {
                this.SetBg(Element);
            }
        }
    }
}
