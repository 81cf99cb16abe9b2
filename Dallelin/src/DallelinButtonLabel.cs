/*
 * A Label that acts as a tappable button: its bindable LabelClickedCommand property keeps a single
 * tap recognizer on the label tied to the current command, and the constructor applies the style
 * guide's text colour, white background, platform-dependent height, centred text and size 16.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class DallelinButtonLabel : Label
    {
        /// <summary>
        /// Defaults to null, binds two-way by default, and runs LabelClickedCommandPropertyChanged
        /// whenever the command changes.
        /// </summary>
        public static readonly BindableProperty LabelClickedCommandProperty = BindableProperty.Create("LabelClickedCommand", typeof(Command), typeof(DallelinButtonLabel), null, BindingMode.TwoWay, null, LabelClickedCommandPropertyChanged);

        public DallelinButtonLabel() : base()
        {
            // The property still holds its null default here; the change callback later clears
            // this recognizer and adds one carrying the assigned command.
            GestureRecognizers.Add(new TapGestureRecognizer() { Command = LabelClickedCommand });
            TextColor = StyleGuide.DefaultFontColor;
            BackgroundColor = Color.White;
            HeightRequest = App.IsAndroid ? StyleGuide.AndroidButtonLabelHeight : StyleGuide.EntryFieldsHeight;
            VerticalTextAlignment = TextAlignment.Center;
            FontSize = 16;
        }

        /// <summary>
        /// Lefordított szöveg beállítására szolgáló property.
        /// </summary>
        public string VernacularText
        {
            get { return base.Text; }
            // The value is a key translated through the Vernacular catalog, so the getter returns
            // the translated text, not the key that was set.
            set { Text = Vernacular.Catalog.GetString(value, null); }
        }

        /// <summary>
        /// Clears every gesture recognizer on the label, not only the one it added, so assigning
        /// null leaves the label with no tap handling.
        /// </summary>
        private static void LabelClickedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as DallelinButtonLabel).GestureRecognizers.Clear();
            if (newValue != null)
            {
                (bindable as DallelinButtonLabel).GestureRecognizers.Add(new TapGestureRecognizer() { Command =  newValue as Command});
            }
        }

        public Command LabelClickedCommand
        {
            get { return (Command)GetValue(LabelClickedCommandProperty); }
            set { SetValue(LabelClickedCommandProperty, value); }
        }
    }
}
