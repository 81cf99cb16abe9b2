/*
 * Renders DallelinPicker as a custom AndroidPicker view. The picker's Title becomes the hint text,
 * its display text becomes the main text, and taps are forwarded to the element's HandleClick.
 * OnElementChanged builds a new native control for each attached element. OnElementPropertyChanged
 * then keeps the hint and main text in step with Title and SelectedItem.
 */
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Widget;
using Color = Android.Graphics.Color;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{

    public class DallelinPickerRenderer : ViewRenderer<DallelinPicker, AndroidPicker>
    {

        /// <summary>
        /// Stays null until an element is attached; property updates are skipped while it is null.
        /// </summary>
        AndroidPicker androidPickerControl;

        public DallelinPickerRenderer(Context cnt) : base(cnt)
        {

        }

        void OnPickerClicked(object sender, System.EventArgs e)
        {
            if (myPicker != null)
            {
                myPicker.HandleClick();
            }
        }

        /// <summary>
        /// Reassigned on every element change, including to null on detach, so a click after detach
        /// does nothing.
        /// </summary>
        DallelinPicker myPicker;

        protected override void OnElementChanged(ElementChangedEventArgs<DallelinPicker> e)
        {
            base.OnElementChanged(e);
            myPicker = e.NewElement;
            if (e.NewElement != null)
            {
                myPicker.HeightRequest = StyleGuide.AndroidPickerHeight;
                androidPickerControl = new AndroidPicker(Context);
                androidPickerControl.ClickedEvent += OnPickerClicked;
                androidPickerControl.HintText = myPicker.Title;
                androidPickerControl.MainText = myPicker.GetDisplayText();
                SetNativeControl(androidPickerControl);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only Title and SelectedItem changes reach the native view; any other property change
            // leaves its text as it was.
            if (e.PropertyName == Xamarin.Forms.Picker.TitleProperty.PropertyName)
            {
                if (androidPickerControl != null)
                    androidPickerControl.HintText = myPicker.Title;
            }else if (e.PropertyName == Xamarin.Forms.Picker.SelectedItemProperty.PropertyName)
            {
                if (androidPickerControl != null)
                    androidPickerControl.MainText = myPicker.GetDisplayText();
            }
        }


    }
}
