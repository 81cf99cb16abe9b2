/*
 * Shows a text label and a switch side by side in one horizontal row, and exposes the switch state
 * as the bindable IsToggled property. Toggling the switch writes IsToggled, whose change callback
 * copies the value back to the switch only when they differ; then IsToggledChanged is raised. Text
 * and VernacularText both write the label and rerun CheckFont, the latter after translating
 * through Vernacular.Catalog. Link taps in the label are forwarded to LinkClicked instead of being
 * opened natively.
 */
using System;
using Xamarin.Forms;
using System.Text;

namespace Dallelin
{	
	public class LabelledSwitch : StackLayout
	{
		private LinkLabel label;
		private Switch switcher;
		
		/// <summary>
		/// Relays the label's link text to LinkClicked subscribers; with no subscribers the tap is
		/// dropped.
		/// </summary>
		void Label_LinkClicked(object sender, string e)
		{
			if (LinkClicked != null)
            	LinkClicked(sender, e);
		}
		
		public event EventHandler IsToggledChanged;
		public event EventHandler<string> LinkClicked;
		
		public LabelledSwitch()
		{
			Orientation = StackOrientation.Horizontal;

			BackgroundColor = StyleGuide.WhiteColor;
			HeightRequest = StyleGuide.EntryFieldsHeight;
			Padding = new Thickness(StyleGuide.ControlLeftMargin, 0, StyleGuide.ControlLeftMargin, 0);

			label = new LinkLabel { Text = "", VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Start };
			label.HorizontalOptions = LayoutOptions.StartAndExpand;
			label.VerticalOptions = LayoutOptions.CenterAndExpand;
			label.TextColor = StyleGuide.DefaultFontColor;
			label.OpenLinkNatively = false;
			label.LinkClicked += Label_LinkClicked;
			label.FontSize = 16;
			BackgroundColor = Color.White;

			Children.Add(label);
			CheckFont();
			
			switcher = new Switch();
			switcher.HorizontalOptions = LayoutOptions.End;
			switcher.VerticalOptions = LayoutOptions.Center;
			Children.Add(switcher);
			
			// User changes start at the switch: IsToggled is set before IsToggledChanged fires, so
			// handlers already read the new value.
			switcher.Toggled += (sender, e) =>
				{
					IsToggled = e.Value;
					
					if (IsToggledChanged != null)
						IsToggledChanged(this, EventArgs.Empty);
				};
			
		}
		
		private void CheckFont()
		{
			// Long text shrinks from 16 to 14 points: a 40-character text gets 14, while a
			// 35-character text is left unchanged.
			if (label.Text.Length > 35)	
			{
				label.FontSize = 14;
			}
		}
		
		public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(
            "IsToggled", typeof(bool), typeof(LabelledSwitch), false, propertyChanged:IsToggledPropertyChanged, defaultBindingMode:BindingMode.OneWay);
		
		public bool IsToggled
        {
            get 
			{ 
				return (bool)GetValue(IsToggledProperty); 
			}
            set 
			{ 
				SetValue(IsToggledProperty, value);
			}
        }

		public static void IsToggledPropertyChanged(BindableObject bindable, object oldValue, object newValueRaw)
        {
            var b = bindable as LabelledSwitch;
			var newValue = (bool)newValueRaw;
			// The comparison stops a write back into the switch when the change came from the
			// switch itself.
			if (b.switcher.IsToggled != newValue)
			{
				b.switcher.IsToggled = newValue;
			}
        }

        public string VernacularText
		{
            set
			{
				if (value != label.Text)
				{
					label.Text = Vernacular.Catalog.GetString(value, null);
					CheckFont();
					OnPropertyChanged("VernacularText");
				}
			}

			get
			{
				return label.Text;
			}
		}
		
		public static readonly BindableProperty TextProperty = BindableProperty.Create(
            "Text", typeof(string), typeof(LabelledSwitch), "", propertyChanged:TextPropertyChanged, defaultBindingMode:BindingMode.OneWay);
		
		public string Text
        {
            get 
			{ 
				return (string)GetValue(TextProperty); 
			}
            set 
			{ 
				SetValue(TextProperty, value);
			}
        }

		public static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var b = bindable as LabelledSwitch;
			b.label.Text = (string)newValue;
			b.CheckFont();
        }
	}
}
