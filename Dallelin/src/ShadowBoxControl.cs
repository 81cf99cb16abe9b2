/*
 * Builds a card holding a bold title, an optional text and two optional buttons inside a
 * ShadowBoxView. Bindable properties push each new value into the inner label or button, and the
 * text label and both buttons are hidden while their text is empty. Clicks on the inner buttons
 * are raised again as this control's own events, with the control itself as sender. The Vernacular
 * properties translate a catalog key and then go through the same bindable properties.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// A card with a title, a text and one or two buttons. TrackingControl derives from it in XAML
	/// and only sets these properties, so the card itself is built here.
	/// </summary>
	public class ShadowBoxControl : ContentView
	{
		/// <summary>
		/// Created once in the constructor; the property-changed callbacks write into these fields,
		/// so they must exist before any property is set.
		/// </summary>
		readonly DallelinLabel titleLabel, textLabel;
		readonly DallelinButton button, button2;

		public event EventHandler TrackingClickedHandler;
		public event EventHandler Button2ClickedHandler;

		public ShadowBoxControl()
		{
			titleLabel = new DallelinLabel { IsBold = true, FontSize = 16, TextColor = StyleGuide.DarkBackgroundColor };
			// The text and both buttons start hidden because a property-changed callback runs only
			// when the value changes, not for the default empty string.
			textLabel = new DallelinLabel { IsVisible = false };
			button = new DallelinButton { Type = DallelinButtonType.Dark, IsVisible = false, Margin = new Thickness(0, 10, 0, 0) };
			button2 = new DallelinButton { Type = DallelinButtonType.Dark, IsVisible = false };

			// Subscribers receive this control, not the inner DallelinButton, as sender, and the
			// original event args are dropped.
			button.Clicked += (sender, e) => TrackingClickedHandler?.Invoke(this, EventArgs.Empty);
			button2.Clicked += (sender, e) => Button2ClickedHandler?.Invoke(this, EventArgs.Empty);

			Padding = new Thickness(20, 10);
			Content = new ShadowBoxView
			{
				Content = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Children = { titleLabel, textLabel, button, button2 }
				}
			};
		}

		/// <summary>
		/// The title is written to its label without hiding it, so the title label stays visible,
		/// just blank, when the title is empty.
		/// </summary>
		public static readonly BindableProperty TitleProperty = BindableProperty.Create(
			nameof(Title), typeof(string), typeof(ShadowBoxControl), "", propertyChanged: (b, o, n) => ((ShadowBoxControl)b).titleLabel.Text = (string)n);

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public static readonly BindableProperty TextProperty = BindableProperty.Create(
			nameof(Text), typeof(string), typeof(ShadowBoxControl), "", propertyChanged: (b, o, n) => ShowText(((ShadowBoxControl)b).textLabel, (string)n));

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		/// <summary>
		/// The first button's clicks raise TrackingClickedHandler, and the second button's clicks
		/// raise Button2ClickedHandler.
		/// </summary>
		public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(
			nameof(ButtonText), typeof(string), typeof(ShadowBoxControl), "", propertyChanged: (b, o, n) => ShowText(((ShadowBoxControl)b).button, (string)n));

		public string ButtonText
		{
			get { return (string)GetValue(ButtonTextProperty); }
			set { SetValue(ButtonTextProperty, value); }
		}

		/// <summary>
		/// The second button shows only while this is not empty.
		/// </summary>
		public static readonly BindableProperty Button2TextProperty = BindableProperty.Create(
			nameof(Button2Text), typeof(string), typeof(ShadowBoxControl), "", propertyChanged: (b, o, n) => ShowText(((ShadowBoxControl)b).button2, (string)n));

		public string Button2Text
		{
			get { return (string)GetValue(Button2TextProperty); }
			set { SetValue(Button2TextProperty, value); }
		}

		/// <summary>
		/// The Vernacular setters look the key up in the catalog; the getters return the
		/// translated text.
		/// </summary>
		public string VernacularTitle
		{
			get { return Title; }
			// Reading this back gives the translated text, not the key that was set, so setting it
			// twice translates an already translated string.
			set { Title = Catalog.GetString(value); }
		}

		public string VernacularText
		{
			get { return Text; }
			set { Text = Catalog.GetString(value); }
		}

		public string VernacularButtonText
		{
			get { return ButtonText; }
			set { ButtonText = Catalog.GetString(value); }
		}

		/// <summary>
		/// Null or empty text hides the label, and any other text shows it again.
		/// </summary>
		static void ShowText(DallelinLabel label, string text)
		{
			label.Text = text;
			label.IsVisible = !string.IsNullOrEmpty(text);
		}

		/// <summary>
		/// Same rule for buttons, but their text goes through UText.
		/// </summary>
		static void ShowText(DallelinButton button, string text)
		{
			button.UText = text;
			button.IsVisible = !string.IsNullOrEmpty(text);
		}
	}
}
