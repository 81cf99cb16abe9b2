/*
 * A splash page shown while the app loads: a dark screen with the white logo and a spinning
 * activity indicator, both centred vertically.
 */
using Xamarin.Forms;
using Vernacular;
using Newtonsoft.Json;

namespace Dallelin
{
    public class LoadingPage : DallelinPage
	{
		public LoadingPage()
		{
            BackgroundColor = StyleGuide.DarkBackgroundColor;
            // The two expanding BoxViews above and below share the leftover height equally, which
            // keeps the logo and spinner centred, 40 units apart.
            this.Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 40,
                BackgroundColor = StyleGuide.DarkBackgroundColor,
                Children =
                {
                    new BoxView() { VerticalOptions = LayoutOptions.StartAndExpand, BackgroundColor = StyleGuide.DarkBackgroundColor },
                    new Image
                    {
                        Source = "logo_splash_white.png",
                        VerticalOptions = LayoutOptions.Center
                    },
                    new ActivityIndicator
                    {
                        IsRunning = true,
                        VerticalOptions = LayoutOptions.Center
                    },
                    new BoxView() { VerticalOptions = LayoutOptions.EndAndExpand, BackgroundColor = Color.Transparent }
                }
            };
        }
	}
}
