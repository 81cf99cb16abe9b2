/*
 * Replaces the Forms time picker's native control with an AndroidPicker that shows the formatted
 * time. The picker opens an Android TimePickerDialog when tapped or when it gains focus. The
 * renderer is itself the dialog's listener: OnTimeSet writes the chosen hours and minutes back to
 * the element's Time and refreshes the text. The dialog uses a 24-hour clock only when the app
 * language is Hungarian.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

namespace Dallelin.Droid
{

    public class DallelinTimePickerRenderer : ViewRenderer<Xamarin.Forms.TimePicker, AndroidPicker>, TimePickerDialog.IOnTimeSetListener
    {
        /// <summary>
        /// Built on first show and then reused, so its starting time comes from the element's Time
        /// when it was first built, not from later changes.
        /// </summary>
        TimePickerDialog dialog;
        /// <summary>
        /// The initializer is always overwritten by the constructor.
        /// </summary>
        readonly bool is24hFormat = true;

        public DallelinTimePickerRenderer(Context cnt) : base(cnt)
        {
            // For example, Hungarian gives a dialog with a 14:30-style clock, and any other
            // language gives a 12-hour clock with AM and PM.
            is24hFormat = LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage == AppLanguages.Hungarian;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TimePicker> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                var picker = new AndroidPicker(Context);
                SetNativeControl(picker);

                Control.Click += Control_Click;
                SetTimeText(e.NewElement.Time);
                // The element must be a DallelinTimePicker, otherwise the cast yields null and
                // this throws.
                Control.HintText = (Element as DallelinTimePicker).HintText;
                // Focus also opens the dialog, so reaching the field without a tap still shows it.
                Control.FocusChange += Control_FocusChange;
                Control.SetBackgroundResource(Resource.Drawable.AllControlsBackgroundRoundedBlue);

            }

        }

        void SetTimeText(TimeSpan time)
        {
            // Element.Format is a DateTime pattern, such as the picker's default "t", so it formats
            // the time of day.
            Control.MainText = DateTime.Today.Add(time).ToString(Element.Format);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
            {
                SetTimeText(Element.Time);
            }
        }

        void Control_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                ShowTimePicker();
            }
        }

        void Control_Click(object sender, EventArgs e)
        {
            ShowTimePicker();
        }

        void ShowTimePicker()
        {
            if (dialog == null)
            {
                // Seeds the dialog from the TimeSpan parts; a Time of 09:45 gives hour 9 and
                // minute 45.
                dialog = new TimePickerDialog(Context, this, Element.Time.Hours, Element.Time.Minutes, is24hFormat);
            }
            dialog.Show();
        }

        public void OnTimeSet(Android.Widget.TimePicker view, int hourOfDay, int minute)
        {
            // Seconds are always zero; hour 14 and minute 5 become 14:05:00.
            var newtime = new System.TimeSpan(hourOfDay, minute, 0);
            // SetValue raises a Time change only when the value differs, so the direct SetTimeText
            // call also covers picking the same time again.
            Element.SetValue(Xamarin.Forms.TimePicker.TimeProperty, newtime);
            SetTimeText(newtime);
        }
    }
}
