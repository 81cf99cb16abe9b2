/*
 * A XAML-backed editor field that shows its Text in TextEntryLabel and opens a TextEntryPage in
 * editor mode when tapped. The page's callback writes into Text, and TextPropertyChanged copies
 * that value to the label. Text binds TwoWay by default, so edits made on the page can reach a
 * bound source. Setting LabelClickedCommand replaces the default tap handler with that command.
 */
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DallelinTextEditor : StackLayout
	{
		public static readonly BindableProperty HintDetailTextProperty =
	   BindableProperty
				   .Create("HintDetailText",
			  typeof(string),
			  typeof(DallelinTextEditor),
			  "",
			  BindingMode.OneWay
			 );



		public static readonly BindableProperty TextProperty =
			BindableProperty
						.Create("Text",
					   typeof(string),
					   typeof(DallelinTextEditor),
					   "",
					   BindingMode.TwoWay,
					   null,
					   TextPropertyChanged
					  );

		public static readonly BindableProperty LabelClickedCommandProperty =
			BindableProperty
						.Create("LabelClickedCommand",
					   typeof(Command),
					   typeof(DallelinButtonLabel),
					   default(Command),
					   BindingMode.OneWay,
					   null,
					   LabelClickedCommandPropertyChanged
					  );

		Keyboard _keyboard;

		public DallelinTextEditor()
		{						
			InitializeComponent();
			// This default tap recognizer is discarded once LabelClickedCommandPropertyChanged
			// clears GestureRecognizers.
			GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(HandleClick) });
		}

		public void HandleClick()
		{
			// The page opens with the current text, placeholder, hint and keyboard, in multi-line
			// mode and without a save button. Its result comes back through UpdateValue.
			Navigation.PushAsync(new TextEntryPage(this.Text, this.VernacularPlaceholder, this.HintDetailText, keyboard: this.Keyboard, isEditor: true, saveButton: false, onValueChanged: UpdateValue));
		}
		private void UpdateValue(string newValue)
		{
			Text = newValue;
		}

		public static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			DallelinTextEditor view = bindable as DallelinTextEditor;
			view.SetTextLabelValue();
		}
		/// <summary>
		/// Setting the command clears every recognizer, including the default tap. A null command
		/// leaves the view with no tap handling at all.
		/// </summary>
		private static void LabelClickedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			DallelinTextEditor view = bindable as DallelinTextEditor;
			view.GestureRecognizers.Clear();
			if (newValue != null)
				view.GestureRecognizers.Add(new TapGestureRecognizer() { Command = newValue as Command });
		}

		private void SetTextLabelValue() { TextEntryLabel.EntryText = Text; }


		/// <summary>
		/// The setter passes the value straight to the label, which handles the placeholder itself.
		/// </summary>
		public string VernacularPlaceholder { get { return ""; } set { TextEntryLabel.VernacularPlaceholder = value; } }
		public Keyboard Keyboard { get { return _keyboard; } set { _keyboard = value; } }

		/// <summary>
		/// The setter translates the given key through the catalog and stores the translated text
		/// in HintDetailText, so reading this property returns that translation.
		/// </summary>
		public string VernacularHintDetailText { get { return HintDetailText; } set { HintDetailText = Vernacular.Catalog.GetString(value); } }
		public string HintDetailText { get { return (string)GetValue(HintDetailTextProperty); } set { SetValue(HintDetailTextProperty, value); } }

		public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
		public Command LabelClickedCommand { get { return (Command)GetValue(LabelClickedCommandProperty); } set { SetValue(LabelClickedCommandProperty, value); } }
	}
}
