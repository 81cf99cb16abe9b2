/*
 * OnElementChanged builds an AndroidPicker from Title and Text, routes its taps to the element's
 * Clicked method, installs it and sets the border. OnElementPropertyChanged then forwards later
 * Text, Title and HasError changes to that picker.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;

using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Android.Graphics;
using Android.Content.Res;
using Dallelin;

[assembly: ExportRenderer(typeof(DallelinCityEntryLabelWithTitle), typeof(Dallelin.Droid.DallelinCityEntryLabelWithTitleRenderer))]

namespace Dallelin.Droid
{
	/// <summary>
	/// Shows a DallelinCityEntryLabelWithTitle as an AndroidPicker, with Title as the hint line and
	/// Text as the value line.
	/// </summary>
	public class DallelinCityEntryLabelWithTitleRenderer : ViewRenderer<DallelinCityEntryLabelWithTitle,AndroidPicker>
	{
		protected override void OnElementPropertyChanged(Object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (e.PropertyName == "Text")
			{
				var l = Element as Label;

				Control.MainText = l.Text;
			}
			else if (e.PropertyName == "Title")
			{
				Control.HintText = Element.Title;
			}
			else if (e.PropertyName == "HasError")
			{
				// The border is recomputed from HasError on every change of that property.
				SetBg();
			}
		}


		public DallelinCityEntryLabelWithTitleRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}
		protected override void OnElementChanged(ElementChangedEventArgs<DallelinCityEntryLabelWithTitle> e)
		{
			base.OnElementChanged(e);


			if (e.NewElement != null)		//this is our control
			{
				// A fresh picker is built for each new element, and its click handler is attached
				// before SetNativeControl makes it the Control.
				var btn = new AndroidPicker(Context);
				btn.HintText = e.NewElement.Title;
				btn.MainText = e.NewElement.Text;
				btn.ClickedEvent += NewCityEntry_ClickedEvent;

				SetNativeControl(btn);
				// This must follow SetNativeControl, because SetBg writes to Control.
				SetBg();
			}


		}

		private void NewCityEntry_ClickedEvent(object sender, EventArgs e)
		{
			// Forwards every native tap to the Forms element's Clicked method.
			Element.Clicked();
		}
		/// <summary>
		/// Replaces the picker's own background: HasError true gives textborder_error, and false
		/// gives textborder.
		/// </summary>
		void SetBg()
		{
			if (Element.HasError)
			{
				Control.SetBackgroundResource(Resource.Drawable.textborder_error);
				return;
			}
			Control.SetBackgroundResource (Resource.Drawable.textborder);
		}


	}

}
