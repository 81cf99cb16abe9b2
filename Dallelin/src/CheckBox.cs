/*
 * A button used as a check box, holding a bindable pressed flag. When IsPressed changes through
 * the bindable property system, the static callback raises IsToggledChanged with the control as
 * sender.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class CheckBox : Button
    {
        public CheckBox()
        {
            // A narrow fixed width and an empty caption, because the pressed state is kept in
            // IsPressed rather than in Text.
            WidthRequest = 28;
            Text = "";
        }

        public bool IsPressed
        {
            get { return (bool)GetValue(IsPressedProperty); }
            set { SetValue(IsPressedProperty, value); }
        }

        public static readonly BindableProperty IsPressedProperty = BindableProperty.Create("IsPressed", typeof(bool), typeof(CheckBox), false, BindingMode.OneWay, propertyChanged: IsPressedPropertyChanged);

        public static void IsPressedPropertyChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            CheckBox checkBox = bindable as CheckBox;
            // Raised only when the bindable is a CheckBox with subscribers; old and new values are
            // not passed, so handlers read IsPressed.
            if (checkBox?.IsToggledChanged != null)
                checkBox.IsToggledChanged(checkBox, EventArgs.Empty);
        }

        public event EventHandler IsToggledChanged;
    }
}
