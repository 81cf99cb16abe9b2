/*
 * Displays a DallelinCityEntryLabelWithTitle on Android as an AndroidPicker. The picker shows the
 * element's Title as its hint and its Text as its main text, and passes each tap to the element's
 * Clicked method. The picker is built once for each new element in OnElementChanged. Later Text,
 * Title and HasError changes are copied onto it, and HasError chooses between a red background
 * drawable and a normal one.
 */
using System;
using System.ComponentModel;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinCityEntryLabelWithTitleRenderer : ViewRenderer<DallelinCityEntryLabelWithTitle, AndroidPicker>
    {
        public DallelinCityEntryLabelWithTitleRenderer(Android.Content.Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<DallelinCityEntryLabelWithTitle> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var androidPickerControl = new AndroidPicker(this.Context);
                androidPickerControl.HintText = e.NewElement.Title;
                androidPickerControl.MainText = e.NewElement.Text;
                androidPickerControl.ClickedEvent += NewCityEntry_ClickedEvent;

                SetNativeControl(androidPickerControl);

                // SetBg must run after SetNativeControl because it works through Control, which
                // only that call sets.
                SetBg();
            }
        }

        void NewCityEntry_ClickedEvent(object sender, EventArgs e)
        {
            // Only the tap is forwarded here; what a click does is up to the element's Clicked.
            Element.Clicked();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Property names are compared as plain strings, so renaming Text, Title or HasError on
            // the element stops these updates without any error.
            if (e.PropertyName == "Text")
            {
                this.Control.MainText = this.Element.Text;

            }
            else if (e.PropertyName == "Title")
            {
                this.Control.HintText = this.Element.Title;
            }
            else if (e.PropertyName == "HasError")
            {
                this.SetBg();
            }
        }

        private void SetBg()
        {
            var hasError = Element.HasError;
            {
                if (hasError)
                {
                    Control.SetBackgroundResource(Resource.Drawable.input_layer_red_2_selector);
                }
                else
                    Control.SetBackgroundResource(Resource.Drawable.input_layer_other_2_list);
            }
        }
    }
}
