/*
 * Startup page with a dark background; on Android it shows a white splash logo centred vertically,
 * and on other platforms it has no content.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class SplashPage : ContentPage
    {
        public SplashPage()
        {
            BackgroundColor = StyleGuide.DarkBackgroundColor;

            if (App.IsAndroid)
            {
                Content = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.Center,
                    Children = {
                        new Image { Source = "logo_splash_white.png", VerticalOptions = LayoutOptions.Center }
		            }
                };
            }
        }
    }
}
