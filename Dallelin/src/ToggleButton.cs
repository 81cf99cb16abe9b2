/*
 * Extends the framework Button with a two-way bindable pressed state that swaps the background,
 * border and text colors between a pressed set and an unpressed set. A click either flips that
 * state or, when InGroup is set, presses this button and unpresses every other ToggleButton in the
 * same Grid or StackLayout parent. Each color setter stores its value but applies it to the button
 * only when it matches the current state. When IsPressed changes, the property-changed callback
 * applies all three colors of the newly active set.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
	public class ToggleButton : Button
	{
        /// <summary>
        /// Determines which button is pressed ;)
        /// </summary>
        public static readonly BindableProperty IsPressedProperty =
            BindableProperty.Create(propertyName: "IsPressed",
                                    returnType: typeof(bool),
                                    declaringType: typeof(ToggleButton),
                                    defaultValue: false,
                                    defaultBindingMode: BindingMode.TwoWay,
                                    validateValue: null,
                                    propertyChanged: IsPressedPropertyChanged,
                                    propertyChanging: null,
                                    coerceValue: null,
                                    defaultValueCreator: null);

        /// <summary>
        /// A null value here makes the matching getter fall back to the button's own Image.
        /// </summary>
        private FileImageSource pressedImage, unpressedImage;

        /// <summary>
        /// The constructor seeds both halves of each pair from the button's current colors.
        /// </summary>
        private Color pressedBackgroundColor, unpressedBackgroundColor;
        private Color pressedBorderColor, unpressedBorderColor;
        private Color pressedTextColor, unpressedTextColor;

        /// <summary>
        /// Both color sets start equal to the current colors, so toggling changes nothing visible
        /// until a Pressed or Unpressed color is assigned. The click handler is attached here, so
        /// every instance reacts to its own clicks.
        /// </summary>
        public ToggleButton()
        {
            this.pressedBackgroundColor = this.BackgroundColor;
            this.unpressedBackgroundColor = this.BackgroundColor;

            this.pressedTextColor = this.TextColor;
            this.unpressedTextColor = this.TextColor;

            this.pressedBorderColor = this.BorderColor;
            this.unpressedBorderColor = this.BorderColor;

            this.Clicked += OnButtonClicked;
        }

		/// <summary>
		/// Copies all three colors of the now active set onto the button. For example, with
		/// PressedBackgroundColor red and UnpressedBackgroundColor white, changing IsPressed to
		/// true makes BackgroundColor red.
		/// </summary>
		public static void IsPressedPropertyChanged(BindableObject bindable, object oldValue, object nb)
        {
            ToggleButton tb = bindable as ToggleButton;
            bool isPressed = (bool)nb;

            tb.BackgroundColor = isPressed ? tb.PressedBackgroundColor : tb.UnpressedBackgroundColor;
            tb.BorderColor = isPressed ? tb.PressedBorderColor : tb.UnpressedBorderColor;
            tb.TextColor = isPressed ? tb.PressedTextColor : tb.UnpressedTextColor;
        }

        public Boolean IsPressed
        {
            get { return (Boolean)GetValue(IsPressedProperty); }
            set { SetValue(IsPressedProperty, value); }
        }

        public FileImageSource PressedImage
        {
            // Falls back to the inherited Image when no pressed image has been set.
            get { return pressedImage ?? Image; }
            set { pressedImage = value; }
        }

        public FileImageSource UnpressedImage
        {
            get { return unpressedImage ?? Image; }
            set { unpressedImage = value; }
        }

        public Color PressedBackgroundColor
        {
            get { return pressedBackgroundColor; }
            // The stored value always updates, but the visible BackgroundColor changes only while
            // the button is pressed. Otherwise the value waits until IsPressed next changes.
            set {
                pressedBackgroundColor = value;
                if (IsPressed)
                {
                    BackgroundColor = value;
                }
            }
        }

        public Color UnpressedBackgroundColor
        {
            get { return unpressedBackgroundColor; }
            // The same pattern for the unpressed state: the color is applied now only if the
            // button is not pressed.
            set
            {
                unpressedBackgroundColor = value;
                if (!IsPressed)
                {
                    BackgroundColor = value;
                }
            }
        }

        public Color PressedBorderColor
        {
            get { return pressedBorderColor; }
            // The border color is applied immediately only while the button is pressed.
            set
            {
                pressedBorderColor = value;
                if (IsPressed)
                {
                    BorderColor = value;
                }
            }
        }

        public Color UnpressedBorderColor
        {
            get { return unpressedBorderColor; }
            set
            {
                unpressedBorderColor = value;
                if (!IsPressed)
                {
                    BorderColor = value;
                }
            }
        }

        public Color PressedTextColor
        {
            get { return pressedTextColor; }
            // The text color shows at once only in the pressed state, and is otherwise kept for
            // the property-changed callback.
            set
            {
                pressedTextColor = value;
                if (IsPressed)
                {
                    TextColor = value;
                }
            }
        }

        public Color UnpressedTextColor
        {
            get { return unpressedTextColor; }
            set
            {
                unpressedTextColor = value;
                if (!IsPressed)
                {
                    TextColor = value;
                }
            }
        }

        /// <summary>
        /// Button is in group, only one button in the group can be pressed
        /// </summary>
        public Boolean InGroup { get; set; }

        /// <summary>
        /// Sets all buttons in layout to false except the *pressed* button
        /// </summary>
        /// <param name="sender"></param>
        private static void ToggleRadioGroupInLayout(ToggleButton sender)
        {
            // Only a Grid or StackLayout parent yields siblings. Under any other parent, or with
            // no parent, children stays null and only the sender is pressed.
            IList<View> children = null;
            if (sender.Parent is Grid)
            {
                children = (sender.Parent as Grid).Children;
            }
            else if (sender.Parent is StackLayout)
            {
                children = (sender.Parent as StackLayout).Children;
            }
            if (children != null)
            {
                // Every sibling ToggleButton is unpressed whether or not it has InGroup set. The
                // sender is skipped, so it is not turned off before being turned on.
                foreach (View button in children)
                {
                    if (button is ToggleButton && button != null && button != sender)
                    {
                        ((ToggleButton)button).IsPressed = false;
                    }
                }
            }
            // This runs after the siblings are cleared. Clicking a grouped button that is already
            // pressed leaves it pressed, so clicks never leave the group with no button pressed.
            sender.IsPressed = true;
        }

        private void OnButtonClicked(object sender, EventArgs ea)
        {
            // Toggling
            if (!InGroup)
            {
                // Outside a group, each click inverts the state, and the change callback then
                // repaints the colors.
                IsPressed = !IsPressed;
                return;
            }

            // A grouped button acts like a radio button among its layout siblings.
            ToggleRadioGroupInLayout((sender as ToggleButton));
        }
    }
}
