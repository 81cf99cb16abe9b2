/*
 * Renders a DallelinDatePicker through the base date picker renderer's native picker. While the
 * element is marked empty, the picker shows a hint detail text; otherwise it shows the date
 * formatted with the element's Format string. OnElementChanged sets the height, font, hint and
 * underline once, and later IsEmpty or Date changes rewrite the main text.
 */
using System.ComponentModel;
using Android.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinDatePickerRenderer : FormsDatePickerRenderer
    {
        public DallelinDatePickerRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Both IsEmpty and Date decide what is shown, so a change to either one reruns
            // SetControlText.
            if (e.PropertyName == "IsEmpty" || e.PropertyName == "Date")
            {
                SetControlText();
            }
        }

        void SetControlText()
        {
            // The element is assumed to be a DallelinDatePicker; any other DatePicker makes this
            // cast null and throws.
            if ((Element as DallelinDatePicker).IsEmpty)
            {
                MyNativePicker.MainText = (Element as DallelinDatePicker).HintDetailText;
            }
            else
            {
                // For example, with Format "d" the date is written in the current culture's short
                // date pattern.
                MyNativePicker.MainText = (Element as DallelinDatePicker).Date.ToString(Element.Format);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The height request is written back onto the element itself, so it also changes
                // that element's layout.
                e.NewElement.HeightRequest = StyleGuide.AndroidPickerHeight;

                this.Control.SetFont();
                this.MyNativePicker.HintText = (e.NewElement as DallelinDatePicker).HintText;
                this.MyNativePicker.HasUnderline = (e.NewElement as DallelinDatePicker).HasSeparatorUnderline;

                SetControlText();
            }
        }
    }
}
