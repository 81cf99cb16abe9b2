/*
 * Android renderer for DallelinDatePicker that shows either a hint or the formatted date as the
 * native picker's main text. On attach it sets the element's height, the font, the hint, the
 * underline and the text. Afterwards, only changes to IsEmpty or Date rewrite the text through
 * SetControlText. The element has to be a DallelinDatePicker, since each cast here yields null
 * otherwise.
 */
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;


namespace Dallelin.Droid
{

    public class DallelinDatePickerRenderer : FormsDatePickerRenderer
    {
        public DallelinDatePickerRenderer(Context cnt) : base (cnt)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Property names are matched as string literals, so a renamed property on the element
            // would no longer refresh the text.
            if (e.PropertyName == "IsEmpty" || e.PropertyName == "Date")
            {
                SetControlText();
            }
        }

        void SetControlText()
        {
            // While IsEmpty is true, the hint detail text replaces the date, whatever Date holds.
            if ((Element as DallelinDatePicker).IsEmpty)
            {
                MyNativePicker.MainText = (Element as DallelinDatePicker).HintDetailText;
            }
            else
            {
                MyNativePicker.MainText = (Element as DallelinDatePicker).Date.ToString(Element.Format);
            }
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // The height is written onto the shared Forms element, so it overrides any height
                // set in page layout.
                e.NewElement.HeightRequest = StyleGuide.AndroidPickerHeight;
                FontUtils.SetFont(Control);
                MyNativePicker.HintText = (e.NewElement as DallelinDatePicker).HintText;
                MyNativePicker.HasUnderline = (e.NewElement as DallelinDatePicker).HasSeparatorUnderline;
                SetControlText();

            }

        }




    }
}
