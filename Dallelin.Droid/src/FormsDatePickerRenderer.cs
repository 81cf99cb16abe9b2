using System.ComponentModel;

using Android.App;
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    /// <summary>
    /// Date picker renderer whose native control is the app's AndroidPicker. A tap opens the date dialog at the
    /// element's date, and the date chosen there is set on the element (a DallelinDatePicker then no longer counts as
    /// empty); the texts are left to the subclass.
    /// </summary>
    public class FormsDatePickerRenderer : ViewRenderer<Xamarin.Forms.DatePicker, AndroidPicker>
    {
        public FormsDatePickerRenderer(Context cnt) : base(cnt)
        {
        }

        protected AndroidPicker MyNativePicker => Control;

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
            {
                var picker = new AndroidPicker(Context);
                picker.ClickedEvent += (sender, args) => ShowDatePicker();
                SetNativeControl(picker);
            }
        }

        void ShowDatePicker()
        {
            var date = Element.Date;
            // Android months start at 0.
            var dialog = new DatePickerDialog(Context, (sender, e) =>
            {
                Element.Date = e.Date;
                (Element as DallelinDatePicker)?.HandleDateSelected();
            }, date.Year, date.Month - 1, date.Day);
            dialog.Show();
        }
    }
}
