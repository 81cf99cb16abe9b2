/*
 * Shows a label over an image only when the bindable Text is non-empty and Visibility2 is true.
 * The constructor and both property-changed callbacks call SetVisibilityInner, which recomputes
 * visibility of the image, the label and the layout itself, and keeps the label text in step with
 * Text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextOnImageView : RelativeLayout
    {
        /// <summary>
        /// The empty default means a new view starts hidden until Text is set.
        /// </summary>
        public static readonly BindableProperty TextProperty =
                BindableProperty.Create("Text", typeof(string), typeof(TextOnImageView), "", BindingMode.OneWay, null, TextChanged, null, null);

        public static void TextChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var newValue2 = newValue as string;

            var view = bindable as TextOnImageView;

            if (newValue != null)
            {
                // SetVisibilityInner rewrites the label text right after this, either to Text or
                // to an empty string.
                view.Mylabel.Text = newValue2;
            }
            view.SetVisibilityInner();
        }

        public string Text
        {
            set { SetValue(TextProperty, value); }
            get { return (string)GetValue(TextProperty); }
        }

        public static readonly BindableProperty Visibility2Property =
                BindableProperty.Create("Visibility2", typeof(bool), typeof(TextOnImageView), true, BindingMode.OneWay,
                    null, Visibility2Changed, null, null);

        public static void Visibility2Changed(BindableObject bindable, object oldvalue, object newValue) {
            var view = bindable as TextOnImageView;
            view.SetVisibilityInner();
        }

        public bool Visibility2
        {
            set { SetValue(Visibility2Property, value); }
            get { return (bool)GetValue(Visibility2Property); }
        }


        public TextOnImageView()
        {
            InitializeComponent();
            // Default values raise no changed callback, so the starting state is computed here.
            SetVisibilityInner();
        }

        public void SetVisibilityInner()
        {
            // For example, Text "Hi" with Visibility2 false gives false, which hides both children
            // and clears the label.
            var visible = !string.IsNullOrEmpty(Text) && Visibility2;
            Myimage.IsVisible = visible;
            Mylabel.IsVisible = visible;

            if (!visible)
            {
                Mylabel.Text = "";
            }
            else {
                Mylabel.Text = Text;
            }


            // Hiding the layout as well as its children lets the empty view take no visible space
            // in its parent.
            this.IsVisible = visible;
        }
    }
}
