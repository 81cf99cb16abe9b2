/*
 * A text row with a checkmark on the right. The checkmark's visibility follows the bindable
 * IsChecked flag, and the same change callback also raises IsCheckedChanged. The row only becomes
 * tap-to-toggle once AsListItem is set to false.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class CheckChoice : TextAndRightImageView
    {
        public static readonly BindableProperty AsListItemProperty = BindableProperty.Create(
        nameof(AsListItem),
        typeof(bool),
        typeof(CheckChoice),
        true, BindingMode.TwoWay, null, AsListItemPropertyChanged);

        /// <summary>
        /// The default is true and the callback fires only when the value changes, so the tap
        /// recognizer is added only on a switch to false; a new value of true does nothing here.
        /// </summary>
        public static void AsListItemPropertyChanged(BindableObject bindable, object oldValue, object nb)
        {
            var toggleButton = bindable as CheckChoice;
            var show = (bool)nb;
            if (!show)
            {
                Command switchListCommand = new Command(() =>
                {
                    toggleButton.IsChecked = !toggleButton.IsChecked;
                });

                toggleButton.GestureRecognizers.Add(new TapGestureRecognizer() { Command = switchListCommand });
            }
        }

        public bool AsListItem
        {
            get { return (bool)GetValue(AsListItemProperty); }
            set { SetValue(AsListItemProperty, value); }
        }

        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
        nameof(IsChecked),
        typeof(bool),
        typeof(CheckChoice),
        false, BindingMode.TwoWay, null, IsCheckedPropertyChanged);

        /// <summary>
        /// Unlike CardDisplay, the event is raised here, so it fires on every change of IsChecked,
        /// whether the change comes from a tap, from code or from a binding.
        /// </summary>
        public static void IsCheckedPropertyChanged(BindableObject bindable, object oldValue, object nb)
        {
            var c = bindable as CheckChoice;
            var isChecked = (bool)nb;
            c.checkmarkImage.IsVisible = isChecked;
            c.IsCheckedChanged?.Invoke(c, isChecked);
        }

        public event EventHandler<bool> IsCheckedChanged;

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public CheckChoice()
        {
            Build("checkmark.png", false);
            checkmarkImage.IsVisible = IsChecked;
        }
    }
}
