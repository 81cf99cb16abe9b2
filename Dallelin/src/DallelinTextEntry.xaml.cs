/*
 * A fixed-height single-line entry view whose tap handling is exposed as HandleClick. If any
 * handler is subscribed to CustomClickEvent, that handler runs instead of the built-in editing
 * page. Otherwise a TextEntryPage opens, and its callback writes the edited value back into Text.
 */
using System;
using System.Text;
using Xamarin.Forms;

namespace Dallelin
{
	public class DallelinTextEntry : View
    {
		public event EventHandler CustomClickEvent;
		public void HandleClick()
		{
			
			// Any subscriber takes over the click entirely, so no page is pushed.
			if (CustomClickEvent != null)
			{
				CustomClickEvent(this, EventArgs.Empty);
			}
			else 
			Navigation.PushAsync(new TextEntryPage(this.Text, this.VernacularPlaceholder, this.HintDetailText, keyboard: this.Keyboard, isEditor: false, saveButton: HasSaveButton, onValueChanged: UpdateValue));

		}

		private void UpdateValue(string newValue)
		{
			Text = newValue;
		}

		public static readonly BindableProperty HintDetailTextProperty =
	   BindableProperty
				   .Create("HintDetailText",
			  typeof(string),
			  typeof(DallelinTextEntry),
			  "",
			  BindingMode.OneWay
			 );

		/// <summary>
		/// Unlike the editor's Text, this property binds OneWay by default and has no change
		/// callback.
		/// </summary>
		public static readonly BindableProperty TextProperty =
			BindableProperty
						.Create("Text",
					   typeof(string),
					   typeof(DallelinTextEntry),
					   "",
					   BindingMode.OneWay
					  );

		/// <summary>
		/// This flag is only stored here and is not read anywhere in this class.
		/// </summary>
		public static readonly BindableProperty HasErrorProperty =
		BindableProperty
					.Create("HasError",
				   typeof(bool),
				   typeof(DallelinEntry),
				   false,
				   BindingMode.OneWay
				  );

		public static readonly BindableProperty HasSaveButtonProperty =
		BindableProperty
					.Create("HasSaveButton",
				   typeof(bool),
				   typeof(DallelinEntry),
				   false,
				   BindingMode.OneWay
				  );

		string _placeholder;
		Keyboard _keyboard;

		public DallelinTextEntry()
			: base()
		{
			// The height comes from the shared style guide so that entry fields line up.
			this.HeightRequest = StyleGuide.EntryFieldsHeight;
		}

		/// <summary>
		/// The placeholder is translated when it is set, so the getter returns the translated text,
		/// not the key.
		/// </summary>
		public string VernacularPlaceholder { get { return _placeholder; } set { _placeholder = Vernacular.Catalog.GetString(value); } }
		public Keyboard Keyboard { get { return _keyboard; } set { _keyboard = value; } }

		public string VernacularHintDetailText { get { return HintDetailText; } set { HintDetailText = Vernacular.Catalog.GetString(value); } }
		public string HintDetailText { get { return (string)GetValue(HintDetailTextProperty); } set { SetValue(HintDetailTextProperty, value); } }
		public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
		public bool HasError { get { return (bool)GetValue(HasErrorProperty); } set { SetValue(HasErrorProperty, value); } }
		public bool HasSaveButton { get { return (bool)GetValue(HasSaveButtonProperty); } set { SetValue(HasSaveButtonProperty, value); } }


	}
}
