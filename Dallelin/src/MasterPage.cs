/*
 * Builds the side menu in code and registers itself as App.MenuNavigator when it is constructed,
 * then loads the home entry into the detail. Menu taps, push notifications and deep links end in
 * one of two places. ExecuteMenuItem replaces the detail with a new navigation page; ShowPage
 * pushes onto the current one. The menu view model's CurrentMenuIndex selects driver mode (0) or
 * passenger mode (1), and both HomeItem and the mode buttons read it. The page subscribes to the
 * login change event, and Refresh then moves the user to a page that fits the new login state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// The main frame: the side menu as master, the chosen page inside a navigation page as detail.
    /// It is the app's IMenuNavigator, so menu entries, pushes and deep links all open pages here.
    /// </summary>
    public class MasterPage : MasterDetailPage, IMenuNavigator, IRefreshable
    {
        /// <summary>
        /// Every binding in the menu page and the mode button colors come from this view model.
        /// </summary>
        readonly SideMenuViewModel menuViewModel;
        /// <summary>
        /// The last entry that ExecuteMenuItem actually opened. Refresh uses it to leave pages that
        /// need a login after a logout.
        /// </summary>
        SideMenuItem currentItem;
        /// <summary>
        /// Both mode buttons are created in CreateMenuPage and recolored by ColorModeButtons.
        /// </summary>
        Button passengerButton;
        Button driverButton;

        public MasterPage(MenuMode mode, bool showMenu)
        {
            // Set before anything else, so App.MenuNavigator refers to this page from construction
            // on.
            App.MenuNavigator = this;

            menuViewModel = new SideMenuViewModel(mode);
            Master = CreateMenuPage();

            // Detail must exist before the page is shown; the home entry replaces it once its data
            // is loaded.
            Detail = new DallelinNavigationPage(new LoadingPage());
            // A constructor cannot await, so the home entry is started and left to run. The
            // loading page stays as the detail until it completes, and also stays when
            // ExecuteMenuItem returns null.
            ExecuteMenuItem(HomeItem()).Forget();

            IsPresented = showMenu;

            WRMessagingCenter.Subscribe<LocalUserManager>(this, LocalUserManager.LoggedInChangedEvent);
        }

        /// <summary>
        /// Guests start with the search; users with their reservations or, as drivers, their ads.
        /// </summary>
        SideMenuItem HomeItem()
        {
            if (!LocalUserManager.Instance.LoggedIn)
                return SideMenu.NotLoggedinUserHomePage;
            // Index 0 means driver mode and any other index means passenger mode. For example,
            // CurrentMenuIndex 1 gives PassengerHomePage.
            return menuViewModel.CurrentMenuIndex == 0 ? SideMenu.DriverAdsHomePage : SideMenu.PassengerHomePage;
        }

        #region menu

        Page CreateMenuPage()
        {
            var logo = new Image { HeightRequest = 60, Margin = new Thickness(20, 30, 20, 10) };
            // These bindings resolve against menuViewModel, which is set as the page's
            // BindingContext further down.
            logo.SetBinding(Image.SourceProperty, "SideMenuLogoImage");

            passengerButton = new Button { Text = Catalog.GetString("Passenger"), HorizontalOptions = LayoutOptions.FillAndExpand };
            // The buttons only change the index. Their colors follow through the PropertyChanged
            // handler below.
            passengerButton.Clicked += (s, e) => menuViewModel.CurrentMenuIndex = 1;
            driverButton = new Button { Text = Catalog.GetString("Driver"), HorizontalOptions = LayoutOptions.FillAndExpand };
            driverButton.Clicked += (s, e) => menuViewModel.CurrentMenuIndex = 0;
            var modeSwitch = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(15, 0, 15, 10),
                Children = { passengerButton, driverButton }
            };
            modeSwitch.SetBinding(IsVisibleProperty, "SingleModeMenu");

            var list = new ListView
            {
                BackgroundColor = Color.Transparent,
                SeparatorColor = StyleguideBrand.Instance.SideMenuSeparatorColor,
                ItemTemplate = new DataTemplate(CreateMenuCell),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            list.SetBinding(ListView.ItemsSourceProperty, "MenuItems");
            list.ItemTapped += async (s, e) =>
            {
                // Clearing the selection keeps the tapped entry from staying highlighted.
                list.SelectedItem = null;
                await ExecuteMenuItem(e.Item as SideMenuItem);
            };

            var page = new ContentPage
            {
                Title = Catalog.GetString("Menu"),
                BindingContext = menuViewModel,
                Content = new StackLayout { Spacing = 0, Children = { logo, modeSwitch, list } }
            };
            page.SetBinding(BackgroundColorProperty, "BackgroundColor");

            // The buttons are recolored when the mode or either of the colors they use changes.
            menuViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "CurrentMenuIndex" || e.PropertyName == "AccentColor" || e.PropertyName == "MenuTextColor")
                    ColorModeButtons();
            };
            // The initial coloring is needed because the handler only reacts to later changes.
            ColorModeButtons();

            return page;
        }

        ViewCell CreateMenuCell()
        {
            var title = new Label { FontSize = StyleGuide.DefaultFontSize, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            title.SetBinding(Label.TextProperty, "Title");
            // The source is given explicitly because a cell's binding context is its menu item,
            // not the view model.
            title.SetBinding(Label.TextColorProperty, new Binding("MenuTextColor", source: menuViewModel));

            var badge = new Label
            {
                TextColor = StyleGuide.WhiteColor,
                BackgroundColor = StyleGuide.RedColor,
                HorizontalTextAlignment = TextAlignment.Center,
                WidthRequest = 22,
                VerticalOptions = LayoutOptions.Center
            };
            badge.SetBinding(Label.TextProperty, "BadgeString");
            badge.SetBinding(IsVisibleProperty, "HasBadge");

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(20, 0, 15, 0),
                Children = { title, badge }
            };
            // Entries that need a login are shown faded and cannot be tapped while they are
            // disabled.
            row.Triggers.Add(new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("Enabled"),
                Value = false,
                Setters = { new Setter { Property = OpacityProperty, Value = 0.5 } }
            });

            var cell = new ViewCell { View = row };
            // Disabling the cell stops taps; the trigger above only changes how it looks.
            cell.SetBinding(Cell.IsEnabledProperty, "Enabled");
            return cell;
        }

        void ColorModeButtons()
        {
            // The active mode's button gets the accent color and the other becomes transparent.
            passengerButton.BackgroundColor = menuViewModel.CurrentMenuIndex == 1 ? menuViewModel.AccentColor : Color.Transparent;
            driverButton.BackgroundColor = menuViewModel.CurrentMenuIndex == 0 ? menuViewModel.AccentColor : Color.Transparent;
            passengerButton.TextColor = driverButton.TextColor = menuViewModel.MenuTextColor;
        }

        #endregion

        #region IMenuNavigator

        public async Task<bool> ShowPage(Page page)
        {
            // Returns false without pushing when the detail is not a navigation page or there is
            // no page to show.
            var navigationPage = Detail as NavigationPage;
            if (navigationPage == null || page == null)
                return false;

            // The menu is closed before the push so the new page is not hidden behind it.
            IsPresented = false;
            await navigationPage.PushAsync(page);
            return true;
        }

        /// <summary>
        /// Returns the new detail (a navigation page around the entry's page), or null when nothing
        /// was opened: the logout entry, a guest sent to log in first, or a load error.
        /// </summary>
        public async Task<Page> ExecuteMenuItem(SideMenuItem selectedMenuItem)
        {
            if (selectedMenuItem == null)
                return null;

            // The menu closes even when no page ends up opening.
            IsPresented = false;

            if (selectedMenuItem == SideMenu.LogoutPage)
            {
                // The login change event takes the user off pages that need a login (Refresh).
                LocalUserManager.Instance.LogoutUser();
                return null;
            }

            if (selectedMenuItem.RequiresLogin && !LocalUserManager.Instance.LoggedIn)
            {
                // Guests log in first; the entry opens once the login has succeeded.
                await ShowPage(new LoginPage(() => ExecuteMenuItem(selectedMenuItem).Forget()));
                // The login page is pushed over the current detail, which stays unchanged until
                // the login succeeds.
                return null;
            }

            Page page;
            if (selectedMenuItem.CreatePage != null)
            {
                // A CreatePage factory takes precedence over the loader path.
                page = selectedMenuItem.CreatePage();
            }
            else
            {
                // Pages with a loader get it with its data already prepared.
                var loader = PageLoaderFactory.GetPageLoader(selectedMenuItem.PageType);
                var data = await loader.PrepareData();
                // Only a failure that carries a message stops here. With OK false and an empty
                // ErrorMessage, the page is still created with the loader.
                if (!data.OK && !string.IsNullOrEmpty(data.ErrorMessage))
                {
                    await GUIHelperTools.DisplayAlert(this, data.ErrorMessage);
                    return null;
                }
                // The page type needs a public constructor that takes the loader, or Activator
                // throws.
                page = (Page)Activator.CreateInstance(selectedMenuItem.PageType, loader);
            }

            // currentItem changes only after a page has been created, so an entry that failed to
            // open does not replace it.
            currentItem = selectedMenuItem;
            Detail = new DallelinNavigationPage(page);
            return Detail;
        }

        public async Task OpenPushNotificationAsync(PushNotificationData notificationData, bool immediate)
        {
            try
            {
                // A push that arrives while the app is in use is only opened when the user asks
                // for it.
                if (immediate && !await AskToOpen(notificationData))
                    return;

                // ButtonClickedId is set by AskToOpen only when immediate is true. Otherwise it
                // keeps whatever value the notification data already held.
                switch (notificationData.Type)
                {
                    case PushNotificationType.message:
                        await ExecuteMenuItem(SideMenu.FindPage(typeof(MessagesPage)));
                        break;
                    case PushNotificationType.caroffer_change:
                        await OpenReservationDetails(notificationData.ObjectID, null);
                        break;
                    case PushNotificationType.reservation:
                        // 2 stands for the second action sheet button; any other value opens the
                        // ad.
                        if (notificationData.ButtonClickedId == 2)
                            await OpenUserProfile(notificationData.UserName);
                        else
                            await OpenAdDetails(notificationData.ObjectID);
                        break;
                    case PushNotificationType.cancelled_reservation:
                        await OpenAdDetails(notificationData.ObjectID);
                        break;
                    case PushNotificationType.rejected_reservation:
                        // The second button leads to the search home page; any other choice opens
                        // the reservation with the sender's user name.
                        if (notificationData.ButtonClickedId == 2)
                            await ExecuteMenuItem(SideMenu.NotLoggedinUserHomePage);
                        else
                            await OpenReservationDetails(notificationData.ObjectID, notificationData.UserName);
                        break;
                    case PushNotificationType.received_pos:
                        // ObjectID is passed straight to the map page builder.
                        await ShowPage(await GUIHelperTools.GetMapPageAsync(notificationData.ObjectID));
                        break;
                    case PushNotificationType.send_position:
                    case PushNotificationType.auto_send_position:
                        // The position request only starts position sharing through the app's
                        // permission flow; no page is opened.
                        await App.Instance.EnsureTrackingIsOnWithDisplayPermissionsPage(true, true);
                        break;
                    case PushNotificationType.unique_message_driver:
                    case PushNotificationType.unique_message_passenger:
                        // These notifications have nothing to open, so their text is shown in an
                        // alert.
                        await DisplayAlert(notificationData.GetDisplayTitle(), notificationData.GetDisplayMessage(), Catalog.GetString("OK"));
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed page load, is logged and shown as an alert
                // instead of reaching the caller.
                Logger.LogException<DefaultLogFilter>(ex);
                await GUIHelperTools.DisplayAlert(this, GUIHelperTools.GetServerErrorString(ex));
            }
        }

        public async Task HandleDeepLink(DeepLinkType type, string path)
        {
            // Values are already unescaped here, so lookups below use plain keys and text.
            var query = ParseQuery(path);
            string value;
            switch (type)
            {
                case DeepLinkType.Search:
                    // A missing "from" or "to" parameter becomes an empty string.
                    var template = new SearchTemplate
                    {
                        Search = new BasicSearch
                        {
                            From = query.TryGetValue("from", out value) ? value : "",
                            To = query.TryGetValue("to", out value) ? value : ""
                        }
                    };
                    DateTime date;
                    // The date is parsed with the invariant culture, so a link reads the same
                    // whatever the device language is. A missing or unparsable date is ignored and
                    // the search runs without one.
                    if (query.TryGetValue("date", out value) && DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                    {
                        template.DateIsUsed = true;
                        template.UsedDate = date;
                    }
                    // The template reaches the search tab only when the new detail's current page
                    // implements ISearchTabHandler. A null result from ExecuteMenuItem is passed
                    // over quietly.
                    var np = await ExecuteMenuItem(SideMenu.NotLoggedinUserHomePage) as NavigationPage;
                    (np?.CurrentPage as ISearchTabHandler)?.ActivateSearchTabWithTemplate(template);
                    break;
                case DeepLinkType.NewAd:
                    // Driver mode is switched on first, so the menu shows the driver entries.
                    menuViewModel.CurrentMenuIndex = 0;
                    // When FindPage returns null for NewAdPage, the not-allowed page is opened
                    // instead.
                    await ExecuteMenuItem(SideMenu.FindPage(typeof(NewAdPage)) ?? SideMenu.FindPage(typeof(NewAdNotAllowedPage)));
                    break;
                case DeepLinkType.RegistrationConfirmation:
                    var confirmation = new UserConfirmationMessage
                    {
                        Username = query.TryGetValue("user", out value) ? value : null,
                        ConfirmationID = query.TryGetValue("uid", out value) ? value : null
                    };
                    // Missing "user" or "uid" parameters are passed on as null.
                    await ShowPage(new UserConfirmationPage(confirmation, null));
                    break;
                case DeepLinkType.ChangeMail:
                    var mailConfirmation = new MailConfirmationMessage
                    {
                        Token = query.TryGetValue("token", out value) ? value : null,
                        Nm = query.TryGetValue("nm", out value) ? value : null,
                        Nmh = query.TryGetValue("nmh", out value) ? value : null
                    };
                    // The same confirmation page is used for an e-mail change, with the
                    // registration argument null.
                    await ShowPage(new UserConfirmationPage(null, mailConfirmation));
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Blocked users are logged out; the login change then takes them off their pages.
        /// </summary>
        public async Task CheckUserValidation()
        {
            // Guests have nothing to check, so no server request is made.
            if (!LocalUserManager.Instance.LoggedIn)
                return;

            var user = await LocalUserManager.Instance.GetUserServerData(null, true);
            // The flag is checked only when user data came back; a null user leaves the login
            // unchanged.
            if (user != null && user.Feature.HasFlag(UserFeature.BANNED))
            {
                LocalUserManager.Instance.LogoutUser();
                await GUIHelperTools.DisplayAlert(this, Catalog.GetString("Your account has been blocked."));
            }
        }

        /// <summary>
        /// Called on login changes: a login from the menu's login page goes on to the home page,
        /// a logout leaves pages that need a login.
        /// </summary>
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            if (LocalUserManager.Instance.LoggedIn)
            {
                // This applies only when the detail's root is a LoginPage that does not suppress
                // navigation after login. The login page pushed by ExecuteMenuItem sits on top of
                // the detail, not at its root, so its own callback opens the entry.
                var loginPage = (Detail as NavigationPage)?.RootPage as LoginPage;
                if (loginPage != null && !loginPage.SupressNavigationFromHereWhenLoggedIn)
                    ExecuteMenuItem(HomeItem()).Forget();
            }
            else if (currentItem != null && currentItem.RequiresLogin)
            {
                // A logout while showing an entry that needs a login falls back to the guest home
                // page.
                ExecuteMenuItem(SideMenu.NotLoggedinUserHomePage).Forget();
            }
        }

        async Task<bool> AskToOpen(PushNotificationData data)
        {
            string button1 = "", button2 = "";
            // GetButtons fills both labels by ref. An empty first label means a plain open/cancel
            // alert instead of an action sheet.
            data.GetButtons(ref button1, ref button2);
            if (string.IsNullOrEmpty(button1))
            {
                return await DisplayAlert(data.GetDisplayTitle(), data.GetDisplayMessage(), Catalog.GetString("Open"), Catalog.GetString("Cancel"));
            }

            var choice = await DisplayActionSheet(data.GetDisplayTitle() + "\n" + data.GetDisplayMessage(), Catalog.GetString("Cancel"), null, button1, button2);
            // The chosen text is mapped to 1 or 2. Cancel, or closing the sheet without a choice,
            // gives 0, which counts as "do not open".
            data.ButtonClickedId = choice == button1 ? 1 : choice == button2 ? 2 : 0;
            return data.ButtonClickedId != 0;
        }

        async Task OpenAdDetails(int carOfferId)
        {
            var loader = new AdDetailsPageLoader();
            var data = await loader.PrepareData(carOfferId);
            // CheckLoaded shows the load error, so the page is pushed only with prepared data.
            if (await CheckLoaded(data))
                await ShowPage(new AdDetailsPage(loader, false));
        }

        async Task OpenReservationDetails(int carOfferId, string driverUserName)
        {
            var loader = new CarOfferDetailsPageLoader();
            var data = await loader.PrepareData(carOfferId, driverUserName, true);
            if (await CheckLoaded(data))
                await ShowPage(new ReservationDetailsPage(false, loader));
        }

        async Task OpenUserProfile(string userName)
        {
            // The profile loader comes from the factory and is then prepared for the given user
            // name.
            var loader = PageLoaderFactory.GetPageLoader(typeof(UserProfilePage)) as UserProfilePageLoader;
            var data = await loader.PrepareData(userName);
            if (await CheckLoaded(data))
                await ShowPage(new UserProfilePage(loader));
        }

        async Task<bool> CheckLoaded(IPageData data)
        {
            // The alert is shown for any failed load, even one without a message.
            if (!data.OK)
                await GUIHelperTools.DisplayAlert(this, data.ErrorMessage);
            return data.OK;
        }

        /// <summary>
        /// "a=1&amp;b=x%20y" (with or without a leading "?") gives a → "1", b → "x y".
        /// </summary>
        static Dictionary<string, string> ParseQuery(string query)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(query))
                return result;

            foreach (var part in query.TrimStart('?').Split('&'))
            {
                // Splitting into at most two parts keeps any further '=' in the value: "t=a=b"
                // gives t → "a=b". A part with an empty key, such as "=x", is skipped, and a
                // repeated key keeps its last value. '+' becomes a space only in values, not in
                // keys.
                var pair = part.Split(new[] { '=' }, 2);
                if (pair[0].Length > 0)
                    result[Uri.UnescapeDataString(pair[0])] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "";
            }
            return result;
        }
    }
}
