/*
 * Shows a car offer's web page, building its URL from the server base, regional path and offer ID,
 * and appending the local user's login name and UID when logged in. When a user profile link is
 * followed, that navigation is cancelled, the user ID is read from the URL and a native profile
 * page is opened, or an error is shown. WebUrl and IsLoading are announced by hand, since their
 * setters raise no notifications.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebItineraryPage : DallelinPage
    {
        public WebItineraryPage(CarOfferWithDetails offer)
		{
            // Binding to the page itself lets the XAML read WebUrl and IsLoading.
            BindingContext = this;
            string loginString = "";
            if (LocalUserManager.Instance.LoggedIn)
            {
                loginString = "&userbase_login=" + LocalUserManager.Instance.LocalUser.LocalUserName +
                              "&uid=" + LocalUserManager.Instance.LocalUser.UserWebLoginUID;
            }
            
            WebUrl = $"{ServerCommunicator.Instance.GeneralBaseUrl}/{RegionalSettings.CarpoolUrlPart}/{offer.CarOfferID}?iframe=1&opl=1{loginString}";
            OnPropertyChanged(nameof(WebUrl));
			
			InitializeComponent();
		}

		public string WebUrl { get; set; }

        public async void OnWebNavigating(object source, WebNavigatingEventArgs e)
        {
            var url = e.Url;

            if (url.Contains("/user/profile.php?user="))
            {
                // Cancelling keeps the web content on the offer page.
                e.Cancel = true;

                var searchString = "user=";
                var searchStringLength = searchString.Length;
                var startOfRideIdString = url.IndexOf(searchString);
                // Everything after "user=" becomes the ID, so ".../user/profile.php?user=42" gives
                // "42".
                var userId = url.Substring(startOfRideIdString + searchStringLength);
                
                IsLoading = true;
                OnPropertyChanged(nameof(IsLoading));
                var pageLoader = PageLoaderFactory.GetPageLoader(typeof(UserProfilePage)) as UserProfilePageLoader;
                var userProfileData = await pageLoader.PrepareData(userId, null);

                if (!userProfileData.OK)
                {
                    await ErrorReturned(userProfileData.ErrorMessage);
                }
                else
                {
                    await Navigation.PushAsync(new UserProfilePage(pageLoader));
                }
                // Loading is cleared after either success or error.
                IsLoading = false;
                OnPropertyChanged(nameof(IsLoading));
            }
        }

        public bool IsLoading { get; set; }
	}
}
