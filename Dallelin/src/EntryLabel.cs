/*
 * A label that imitates an entry field: it shows EntryText in the default font color when that is
 * non-empty, otherwise the translated placeholder in the hint color. Changes to either bindable
 * property call SetText, so the displayed Text and color are recomputed from the current EntryText
 * and placeholder.
 */
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class EntryLabel : DallelinLabel
    {
        public static readonly BindableProperty EntryTextProperty = BindableProperty.Create(
                  propertyName: "EntryText",
                  returnType: typeof(string),
                  declaringType: typeof(EntryLabel),
                  defaultValue: string.Empty,
                  defaultBindingMode: BindingMode.TwoWay,
                  propertyChanged: EntryTextChanged);

        public static readonly BindableProperty VernacularPlaceholderProperty = BindableProperty.Create(
                  propertyName: "VernacularPlaceholder",
                  returnType: typeof(string),
                  declaringType: typeof(EntryLabel),
                  defaultValue: string.Empty,
                  defaultBindingMode: BindingMode.TwoWay,
                  propertyChanged: VPlaceHolderTextChanged);

        public EntryLabel()
        {
            // EntryText still holds its empty default here, so this starts the control in hint
            // mode with empty Text.
            this.SetText("");
        }

        /// <summary>
        /// Example: with EntryText empty and placeholder "Name", Text becomes
        /// Catalog.GetString("Name") in EntryHintColor; once EntryText is "Paris", Text is "Paris"
        /// in DefaultFontColor and the placeholder is ignored.
        /// </summary>
        void SetText(string placeHolderValue)
        {
            if (string.IsNullOrEmpty(this.EntryText))
            {
                if (placeHolderValue != "")
                {
                    this.Text = Catalog.GetString(placeHolderValue);
                }
                else
                {
                    this.Text = "";
                }
                this.TextColor = StyleGuide.EntryHintColor;
            }
            else
            {
                this.Text = this.EntryText;
                this.TextColor = StyleGuide.DefaultFontColor;
            }
        }

        public static void VPlaceHolderTextChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var control = (EntryLabel)bindable;
            // The new value is passed directly because the change callback supplies the
            // placeholder just set.
            control.SetText(newValue as string);
        }

        public string VernacularPlaceholder
        {
            get { return (string)GetValue(VernacularPlaceholderProperty); }
            set { SetValue(VernacularPlaceholderProperty, value); }
        }


        public static void EntryTextChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var control = (EntryLabel)bindable;
            // Only EntryText changed, so the current placeholder is read back from its property to
            // redraw.
            control.SetText(control.VernacularPlaceholder);
        }

        public string EntryText
        {
            get { return (string)GetValue(EntryTextProperty); }
            set { SetValue(EntryTextProperty, value); }
        }

    }
}
