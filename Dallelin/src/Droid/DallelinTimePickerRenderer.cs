/*
 * Replaces the MAUI TimePicker's Android view with an AndroidPicker that shows the time in the
 * element's Format and opens a native TimePickerDialog on tap or focus. The dialog is created
 * once, with the element's time at that moment, and then reused. When the user confirms a time,
 * OnTimeSet writes the new TimeSpan back into the element's Time and refreshes the shown text. The
 * dialog uses a 24-hour clock only when the current app language is "hu".
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinTimePickerRenderer : ViewRenderer<Microsoft.Maui.Controls.TimePicker, AndroidPicker>, TimePickerDialog.IOnTimeSetListener
    {
#pragma warning disable CS0612

        TimePickerDialog dialog;
        /// <summary>
        /// The constructor overwrites this initializer, so the language check decides the value.
        /// </summary>
        readonly bool is24hFormat = true;

        public DallelinTimePickerRenderer(Context cnt) : base(cnt)
        {
            // Read once per renderer, so a language change only affects renderers created
            // afterwards.
            is24hFormat = LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage == "hu";
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<Microsoft.Maui.Controls.TimePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var androidPickerControl = new AndroidPicker(this.Context);
                SetNativeControl(androidPickerControl);
                // Click and focus both open the dialog, so gaining focus without a tap also shows
                // it.
                Control.Click += Control_Click;
                SetTimeText(e.NewElement.Time);

                // Assumes the element is a DallelinTimePicker; any other TimePicker makes this
                // cast null and throws.
                this.Control.HintText = (Element as DallelinTimePicker).HintText;

                Control.FocusChange += Control_FocusChange;

                // The background is always the normal drawable; this renderer has no error state.
                Control.SetBackgroundResource(Resource.Drawable.input_layer_other_2_list);
            }
        }

        private void SetTimeText(TimeSpan time)
        {
            // Element.Format is a DateTime pattern, such as the picker's default "t", so it formats
            // the time of day.
            Control.MainText = DateTime.Today.Add(time).ToString(Element.Format);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Microsoft.Maui.Controls.TimePicker.TimeProperty.PropertyName)
            {
                SetTimeText(Element.Time);
            }
        }

        void Control_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                this.ShowTimePicker();
            }
        }

        void Control_Click(object sender, EventArgs e)
        {
            this.ShowTimePicker();
        }

        void ShowTimePicker()
        {
            // The dialog is created only on the first show, so its starting time is the element's
            // Time at that moment; later changes to Time are not pushed into the existing dialog.
            if (dialog == null)
            {
                dialog = new TimePickerDialog(Context, this, Element.Time.Hours, Element.Time.Minutes, is24hFormat);
            }

            dialog.Show();
        }

        public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
        {
            // Seconds are set to zero; for example, hour 14 and minute 5 give 14:05:00.
            var newTime = new TimeSpan(hourOfDay, minute, 0);
            // Setting TimeProperty raises a property change that also reformats the text; the
            // direct SetTimeText call covers the case where the value is unchanged and no change
            // event fires.
            Element.SetValue(Microsoft.Maui.Controls.TimePicker.TimeProperty, newTime);
            this.SetTimeText(newTime);
        }
    }
}
