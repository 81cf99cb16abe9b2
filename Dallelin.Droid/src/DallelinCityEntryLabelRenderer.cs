/*
 * Each time a non-null element is attached, a new MyCityEntry is created and loaded with the
 * element's image names and text before it becomes the native control. The renderer then hooks
 * right-image clicks and sets the background and text colour. Afterwards it pushes only Text,
 * HasError and TextColor changes onto the control. HasError selects one of two background
 * drawables.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Text;
using Android.Text.Util;
using Android.Text.Method;
using Android.Widget;
using Android.Graphics;
using Android.Text.Style;
using Java.Lang;
using Android.Content;

#region Default

namespace Dallelin.Droid
{
	/// <summary>
	/// Hosts a MyCityEntry for a DallelinCityEntryLabel and keeps its text, colour and error
	/// background in step with the element.
	/// </summary>
	public class DallelinCityEntryLabelRenderer : ViewRenderer<DallelinCityEntryLabel, MyCityEntry>
	{
		public DallelinCityEntryLabelRenderer(Context cnt) : base(cnt) { }

		protected override void OnElementChanged(ElementChangedEventArgs<DallelinCityEntryLabel> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// A fresh entry is created for every new element rather than reusing an existing
				// Control.
				MyCityEntry view = new MyCityEntry(this.Context);

				view.RightImageName = e.NewElement.RightImage;


				view.LeftImageName = e.NewElement.LeftImage;

				view.MainText = e.NewElement.Text;


				SetNativeControl(view);

				// Clicks are forwarded through Element, so they reach whichever element is
				// attached when the click happens.
				view.RightImageClicked += NewCityEntry_RightImageClicked;

				// SetBg reads Control, so it must run after SetNativeControl.
				SetBg();

                Control.TextColor = e.NewElement.TextColor.ToAndroid();
                
			}
		}

		/// <summary>
		/// Runs at attach time and again on every HasError change, so the background always matches
		/// the flag.
		/// </summary>
		void SetBg()
		{
			if (Element.HasError)
			{
				Control.SetBackgroundResource(Resource.Drawable.EntryWithErrorBackground);
			}	
			else
			{
				Control.SetBackgroundResource(Resource.Drawable.EntryBackground);
			}
		}

		

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			
			// Check if the text changes
			if (e.PropertyName == "Text")
			{
				Control.MainText = Element.Text;
			}
			else if (e.PropertyName == "HasError")
			{
				SetBg();
			}
			else if (e.PropertyName == "TextColor")
			{
				Control.TextColor = Element.TextColor.ToAndroid();
			}
		}

        private void NewCityEntry_RightImageClicked(object sender, EventArgs e)
		{
			Element.HandleRightImageClick();
		}
	}
}

#endregion
