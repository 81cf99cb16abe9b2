/*
 * A two-part label whose second part is bold, with two bindable flags that recolour it: Grayed
 * turns both parts gray, and Label1Visible hides the first part. A change to either flag reruns
 * BuildLabels, which works out both colors from the two flags and the colors passed to the base
 * constructor.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class BoldBiLabel : BiLabel
    {
        /// <summary>
        /// Defaults to false; as with any bindable property, the change callback runs only when the
        /// stored value actually changes.
        /// </summary>
        public static readonly BindableProperty GrayedProperty = BindableProperty.Create(
        nameof(Grayed),
        typeof(bool),
        typeof(BoldBiLabel),
        false, BindingMode.TwoWay, null, GrayedChanged);

        public BoldBiLabel() : base(StyleGuide.DefaultFontColor, StyleGuide.ValueFontColor)
        {
            label2.IsBold = true;
            FontSize = 15;
            Padding = new Thickness(20, 5, 20, 5);
        }

        public bool Grayed
        {
            get { return (bool)GetValue(GrayedProperty); }
            set
            {
                SetValue(GrayedProperty, value);
            }
        }

        public static void GrayedChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as BoldBiLabel).BuildLabels();
        }

        public static readonly BindableProperty Label1VisibleProperty = BindableProperty.Create(
        nameof(Label1Visible),
        typeof(bool),
        typeof(BoldBiLabel),
        true, BindingMode.TwoWay, null, Label1VisibleChanged);

        public static void Label1VisibleChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as BoldBiLabel).BuildLabels();
        }

        public bool Label1Visible
        {
            get { return (bool)GetValue(Label1VisibleProperty); }
            set
            {
                SetValue(Label1VisibleProperty, value);
            }
        }

        /// <summary>
        /// Hides label1 by making its text transparent rather than removing it, so it keeps its
        /// layout space; while label1 is hidden, label2 gets a fixed width request of 160.
        /// </summary>
        void BuildLabels()
        {
            var label1color = Grayed ? StyleGuide.MediumGrayColor : color1;
            label1.TextColor = Label1Visible ? label1color : Color.Transparent;
            label2.TextColor = Grayed ? StyleGuide.MediumGrayBoldColor : color2;
            if (!Label1Visible)
            {
                label2.WidthRequest = 160;
            }
        }
    }
}
