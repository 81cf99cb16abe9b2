/*
 * Lays the web view and a centred spinner into the same grid cell, so the spinner sits over the
 * page. The spinner shows from each Navigating until the next Navigated.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// A page that only shows a web view; each page the view navigates to is reported with its
    /// URL.
    /// </summary>
    public class WebContentPage : DallelinPage
    {
        public WebContentPage(string title, WebViewSource source, Action<string> onNavigated)
        {
            Title = title;

            var webView = new WebView
            {
                Source = source,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var loading = new ActivityIndicator
            {
                IsRunning = true,
                Color = StyleGuide.ActivityIndicatorColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };

            webView.Navigating += (s, e) => loading.IsVisible = true;
            webView.Navigated += (s, e) =>
            {
                loading.IsVisible = false;
                // onNavigated may be null; when given, it receives the URL of each finished
                // navigation after the spinner has been hidden.
                onNavigated?.Invoke(e.Url);
            };

            var grid = new Grid();
            grid.Children.Add(webView);
            grid.Children.Add(loading);
            Content = grid;
        }
    }
}
