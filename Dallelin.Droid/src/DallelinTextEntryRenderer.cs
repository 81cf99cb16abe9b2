/*
 * Renders DallelinTextEntry as a tappable picker rather than an editable field. OnElementChanged
 * sets the height, the hint and the tap handler, installs the picker, then fills the value line
 * and the border. Later Text and HasError changes reach the picker only once it exists.
 */
using System;
using Android.Content;
using Android.Text;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidString = Java.Lang.String;
using Dallelin;

[assembly: ExportRenderer(typeof(DallelinTextEntry), typeof(Dallelin.Droid.DallelinTextEntryRenderer))]

namespace Dallelin.Droid
{
	/// <summary>
	/// DallelinTextEntry drawn as a tappable AndroidPicker. A tap calls HandleClick, and the value
	/// line shows Text, or HintDetailText when Text is empty.
	/// </summary>
	public class DallelinTextEntryRenderer : ViewRenderer<DallelinTextEntry,AndroidPicker>
	{
		/// <summary>
		/// This is the same object as Control after SetNativeControl, and null before the first
		/// element arrives.
		/// </summary>
		AndroidPicker androidPickerControl;
		DallelinTextEntry myTextEntry;

		public DallelinTextEntryRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}

		void OnPickerClicked(object sender, EventArgs e)
		{
			if (myTextEntry != null)
				myTextEntry.HandleClick();	//call the base
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DallelinTextEntry> e)
		{
			base.OnElementChanged(e);


			// Assigned before the null check, so a detached renderer drops its element and later
			// taps do nothing.
			myTextEntry = e.NewElement;
			if (e.NewElement != null)		//this is our control
			{
				// Fixes the height from StyleGuide, overriding any HeightRequest set in shared
				// code.
				Element.HeightRequest = StyleGuide.AndroidPickerHeight;
				androidPickerControl = new AndroidPicker(Context);
				androidPickerControl.ClickedEvent += OnPickerClicked;
				androidPickerControl.HintText = myTextEntry.VernacularPlaceholder;

				SetNativeControl(androidPickerControl);
				// Both calls use the installed picker and Control, so they must follow
				// SetNativeControl.
				SetControlText();
				SetBg(e.NewElement);
			}
		}

		void SetControlText()
		{
			// For example, a Text of null or "" shows HintDetailText on the value line, while any
			// non-empty Text is shown as is.
			if (String.IsNullOrEmpty(myTextEntry.Text))
				androidPickerControl.MainText = myTextEntry.HintDetailText;
			else
				androidPickerControl.MainText = myTextEntry.Text;
		}

        void SetBg(Xamarin.Forms.View element)
        {
            if ((element as DallelinTextEntry).HasError)
            {
                Control.SetBackgroundResource(Resource.Drawable.textborder_error);
                return;
            }
            Control.SetBackgroundResource(Resource.Drawable.textborder);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Text changes are matched by Label.TextProperty's name, "Text".
			if (e.PropertyName == Label.TextProperty.PropertyName)
			{
				// Skips changes raised before OnElementChanged has built the picker.
				if (androidPickerControl != null)
					SetControlText();
			}
			else
			if (e.PropertyName == "HasError")
			{
				if (androidPickerControl != null)
					SetBg(Element);
			}

		}


	}

}
