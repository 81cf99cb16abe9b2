/*
 * Drives the side menu: it registers itself as App.Instance.SideMenu, shows the passenger list
 * when CurrentMenuIndex is 1 and the driver list otherwise, and takes its colors and logo from
 * StyleguideBrand. The constructor and Refresh run the same two steps in order. SetMenu reloads
 * driver pages, reselects the list and restyles, then SetMenuEnabledsOn applies the login state to
 * items and to the logout entry. It also subscribes through WRMessagingCenter to the login-changed
 * and brand-changed events.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
    public class SideMenuViewModel : BaseViewModel, IRefreshable
    {
        private ObservableCollection<SideMenuItem> menuItems;

        public ObservableCollection<SideMenuItem> MenuItems
        {
            get
            {
                return menuItems;
            }
            private set
            {
                if (value != menuItems)
                {
                    menuItems = value;
                    OnPropertyChanged("MenuItems");
                }
            }
        }

        /// <summary>
        /// Index 1 selects the passenger list, so the default matches passenger mode.
        /// </summary>
        private int currentMenuIndex = 1;
        private Color textColor = StyleguideBrand.Instance.BackgroundTextColor;
        private Color backgroundColor = StyleguideBrand.Instance.DarkBackgroundColor;
        private Color accentColor = StyleguideBrand.Instance.DefaultBackgroundColor;
        /// <summary>
        /// Default logo file, replaced by the brand's MenuLogoUrl on the first SetMenu.
        /// </summary>
        private string sideMenuLogoImage = "logo_sidemenu.png";

        private bool singleModeMenu;

        /// <summary>
        /// The field is assigned first so MenuItems is never null. In passenger mode the index
        /// stays at its default 1 and the setter does nothing, so the notification and list choice
        /// are repeated here. In driver mode the setter moves to index 0, picks the driver list and
        /// writes Driver_3 to the global settings.
        /// </summary>
        public SideMenuViewModel(MenuMode mode)
        {
            App.Instance.SideMenu = this;

            menuItems = SideMenu.PassengerMenuItems;

            CurrentMenuIndex = mode == MenuMode.Driver_3 ? 0 : 1;
            OnPropertyChanged("CurrentMenuIndex");
            MenuItems = this.CurrentMenuIndex == 1 ? SideMenu.PassengerMenuItems : SideMenu.DriverMenuItems;

            SingleModeMenu = !RegionalSettings.SingleMenuMode;

            WRMessagingCenter.Subscribe<LocalUserManager>(this, LocalUserManager.LoggedInChangedEvent);
            WRMessagingCenter.Subscribe<StyleguideBrand>(this, StyleguideBrand.BrandChangedEvent);

            SetMenu();
            SetMenuEnabledsOn(SideMenu.AllMenuItems);

        }


        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            SetMenu();
            SetMenuEnabledsOn(SideMenu.AllMenuItems);
        }


        /// <summary>
        /// Sets the badge text on the menu entry for MessagesPage.
        /// </summary>
        public void UpdateNewMailCount(string str)
        {
            SideMenu.FindPage(typeof(MessagesPage)).BadgeString = str;
        }

        /// <summary>
        /// Persists the chosen mode: index 1 becomes Passenger_1_2 and any other index becomes
        /// Driver_3.
        /// </summary>
        private void UpdateGlobalSettingsMenuMode()
        {
            LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode = CurrentMenuIndex == 1 ? MenuMode.Passenger_1_2 : MenuMode.Driver_3;
        }

        /// <summary>
        /// Reloads the driver pages first, then reselects the list for the current index and copies
        /// the brand colors and logo. Each setter notifies only on change.
        /// </summary>
        private void SetMenu()
        {
            SideMenu.ReloadDriverPages();
            MenuItems = this.CurrentMenuIndex == 1 ? SideMenu.PassengerMenuItems : SideMenu.DriverMenuItems;
            MenuTextColor = StyleguideBrand.Instance.BackgroundTextColor;
            BackgroundColor = StyleguideBrand.Instance.DarkBackgroundColor;
            AccentColor = StyleguideBrand.Instance.DefaultBackgroundColor;
            SideMenuLogoImage = StyleguideBrand.Instance.MenuLogoUrl;
        }

        /// <summary>
        /// Only items marked RequiresLogin are enabled or disabled; the rest keep their state. The
        /// logout entry is added to both lists when logged in and removed when logged out, and the
        /// Contains checks keep repeated refreshes from adding it twice.
        /// </summary>
        private void SetMenuEnabledsOn(IEnumerable<SideMenuItem> items)
        {
            foreach (var item in items)
            {
                if (item.RequiresLogin)
                {
                    item.Enabled = LocalUserManager.Instance.LoggedIn;
                }
            }

            if (LocalUserManager.Instance.LoggedIn)
            {
                if (!SideMenu.PassengerMenuItems.Contains(SideMenu.LogoutPage))
                {
                    SideMenu.PassengerMenuItems.Add(SideMenu.LogoutPage);
                }
                if (!SideMenu.DriverMenuItems.Contains(SideMenu.LogoutPage))
                {
                    SideMenu.DriverMenuItems.Add(SideMenu.LogoutPage);
                }
            }

            else
            {
                if (SideMenu.PassengerMenuItems.Contains(SideMenu.LogoutPage))
                {
                    SideMenu.PassengerMenuItems.Remove(SideMenu.LogoutPage);
                }
                if (SideMenu.DriverMenuItems.Contains(SideMenu.LogoutPage))
                {
                    SideMenu.DriverMenuItems.Remove(SideMenu.LogoutPage);
                }
            }

            // When MenuItems is one of the two lists above, the work is already done and these
            // checks skip it.
            if (LocalUserManager.Instance.LoggedIn)
            {
                if (!MenuItems.Contains(SideMenu.LogoutPage))
                {
                    MenuItems.Add(SideMenu.LogoutPage);
                }
            }
            else
            {
                if (MenuItems.Contains(SideMenu.LogoutPage))
                {
                    MenuItems.Remove(SideMenu.LogoutPage);
                }
            }
        }


        /// <summary>
        /// MenuItems is switched and the mode persisted before CurrentMenuIndex notifies, so the
        /// list change is announced first.
        /// </summary>
        public int CurrentMenuIndex
        {
            get { return currentMenuIndex; }
            set
            {
                if (currentMenuIndex != value)
                {
                    currentMenuIndex = value;
                    MenuItems = this.CurrentMenuIndex == 1 ? SideMenu.PassengerMenuItems : SideMenu.DriverMenuItems;
                    UpdateGlobalSettingsMenuMode();
                    OnPropertyChanged("CurrentMenuIndex");
                }
            }
        }

        /// <summary>
        /// The colors have private setters and change only through SetMenu.
        /// </summary>
        public Color MenuTextColor
        {
            get
            {
                return textColor;
            }
            private set
            {
                if (textColor != value)
                {
                    textColor = value;
                    OnPropertyChanged("MenuTextColor");
                }
            }
        }
        public Color BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            private set
            {
                if (backgroundColor != value)
                {
                    backgroundColor = value;
                    OnPropertyChanged("BackgroundColor");
                }
            }
        }
        public Color AccentColor
        {
            get
            {
                return accentColor;
            }
            private set
            {
                if (accentColor != value)
                {
                    accentColor = value;
                    OnPropertyChanged("AccentColor");
                }
            }
        }
        public string SideMenuLogoImage
        {
            get
            {
                return sideMenuLogoImage;
            }
            private set
            {
                if (sideMenuLogoImage != value)
                {
                    sideMenuLogoImage = value;
                    OnPropertyChanged("SideMenuLogoImage");
                }
            }
        }

        public bool SingleModeMenu
        {
            get
            {
                return singleModeMenu;
            }
            private set
            {
                if (singleModeMenu != value)
                {
                    singleModeMenu = value;
                    OnPropertyChanged("SingleModeMenu");
                }
            }
        }
    }
}
