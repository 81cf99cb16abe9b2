/*
 * A button with the default blue background, white size-12 text and a requested size of 280 by 36.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class FloatingRoundedButton : Button
    {
        public FloatingRoundedButton()
        {
            this.BackgroundColor = StyleGuide.DefaultBlueColor;
            this.FontSize = 12;
            this.TextColor = StyleGuide.WhiteColor;
            this.HeightRequest = 36;
            this.WidthRequest = 280;
        }
    }
}
