/*
 * Holds the side menu entries as shared static SideMenuItem objects, in two ordered lists for
 * passengers and drivers and a third list, AllMenuItems, used to find an entry by page type.
 * ReloadDriverPages rewrites NewAdItem in place and inserts or removes the optional business and
 * login entries. Because the lists are ObservableCollections, these changes raise collection
 * change notifications. The order of items in each list initializer is the order they are shown
 * in.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// The entries of the side menu. Entries used by both modes are the same objects in both
    /// lists, so a badge or an enabled state shows in either. SideMenuViewModel adds and removes
    /// LogoutPage with the login state.
    /// </summary>
    public static class SideMenu
    {
        /// <summary>
        /// Shared by both mode lists, so guests and logged-in users reach search through the same
        /// object.
        /// </summary>
        public static readonly SideMenuItem NotLoggedinUserHomePage = new SideMenuItem
        {
            Title = Catalog.GetString("Search"),
            PageType = typeof(SearchCarPage),
            CreatePage = () => new SearchCarPage()
        };

        public static readonly SideMenuItem PassengerHomePage = new SideMenuItem
        {
            Title = Catalog.GetString("My reservations"),
            PageType = typeof(MyReservationsPage),
            CreatePage = () => new MyReservationsPage(),
            RequiresLogin = true
        };

        public static readonly SideMenuItem DriverAdsHomePage = new SideMenuItem
        {
            Title = Catalog.GetString("My ads"),
            PageType = typeof(MyAdsPage),
            RequiresLogin = true
        };

        /// <summary>
        /// PageType and CreatePage are overwritten by every ReloadDriverPages call, so the values
        /// here only last until the first reload.
        /// </summary>
        static readonly SideMenuItem NewAdItem = new SideMenuItem
        {
            Title = Catalog.GetString("New ad"),
            PageType = typeof(NewAdPage),
            RequiresLogin = true
        };

        static readonly SideMenuItem MyPassengersItem = new SideMenuItem
        {
            Title = Catalog.GetString("My passengers"),
            PageType = typeof(MyPassengersPage),
            RequiresLogin = true
        };

        static readonly SideMenuItem MessagesItem = new SideMenuItem
        {
            Title = Catalog.GetString("Messages"),
            PageType = typeof(MessagesPage),
            RequiresLogin = true
        };

        /// <summary>
        /// Opened when a tracked trip has ended, so the user can rate it.
        /// </summary>
        public static readonly SideMenuItem TripEndPage = new SideMenuItem
        {
            Title = Catalog.GetString("Ratings"),
            PageType = typeof(RatingsPage),
            CreatePage = () => new DallelinTabbedPage
            {
                Title = Catalog.GetString("Ratings"),
                Children =
                {
                    new RatingsPage(MissingRatingsPageType.Realized),
                    new RatingsPage(MissingRatingsPageType.Failed)
                }
            },
            RequiresLogin = true
        };

        static readonly SideMenuItem AlertsItem = new SideMenuItem
        {
            Title = Catalog.GetString("Alerts"),
            PageType = typeof(MyAlertsPage),
            CreatePage = () => new MyAlertsPage(),
            RequiresLogin = true
        };

        static readonly SideMenuItem ProfileItem = new SideMenuItem
        {
            Title = Catalog.GetString("My profile"),
            PageType = typeof(UserProfilePage),
            RequiresLogin = true
        };

        /// <summary>
        /// In neither mode list at start; ReloadDriverPages inserts it into the driver list only.
        /// </summary>
        static readonly SideMenuItem PremiumItem = new SideMenuItem
        {
            Title = Catalog.GetString("Business account"),
            PageType = typeof(PremiumAccountPage),
            CreatePage = () => new PremiumAccountPage(),
            RequiresLogin = true
        };

        static readonly SideMenuItem SettingsItem = new SideMenuItem
        {
            Title = Catalog.GetString("Settings"),
            PageType = typeof(SettingsMainPage)
        };

        /// <summary>
        /// In neither mode list at start; ReloadDriverPages appends it to both lists while no user
        /// is logged in.
        /// </summary>
        static readonly SideMenuItem LoginItem = new SideMenuItem
        {
            Title = Catalog.GetString("Login"),
            PageType = typeof(LoginPage),
            CreatePage = () => new LoginPage()
        };

        /// <summary>
        /// MasterPage logs the user out when this entry is chosen; it has no page of its own.
        /// </summary>
        public static readonly SideMenuItem LogoutPage = new SideMenuItem
        {
            Title = Catalog.GetString("Logout")
        };

        public static readonly ObservableCollection<SideMenuItem> PassengerMenuItems = new ObservableCollection<SideMenuItem>
        {
            NotLoggedinUserHomePage, PassengerHomePage, MessagesItem, TripEndPage, AlertsItem, ProfileItem, SettingsItem
        };

        public static readonly ObservableCollection<SideMenuItem> DriverMenuItems = new ObservableCollection<SideMenuItem>
        {
            DriverAdsHomePage, NewAdItem, MyPassengersItem, MessagesItem, TripEndPage, NotLoggedinUserHomePage, ProfileItem, SettingsItem
        };

        /// <summary>
        /// Each entry appears once, including those only inserted later, so FindPage also finds
        /// entries that are not currently shown.
        /// </summary>
        public static readonly ObservableCollection<SideMenuItem> AllMenuItems = new ObservableCollection<SideMenuItem>
        {
            NotLoggedinUserHomePage, PassengerHomePage, DriverAdsHomePage, NewAdItem, MyPassengersItem, MessagesItem,
            TripEndPage, AlertsItem, ProfileItem, PremiumItem, SettingsItem, LoginItem, LogoutPage
        };

        /// <summary>
        /// Returns null when no entry opens that page type.
        /// </summary>
        public static SideMenuItem FindPage(Type pageType)
        {
            // The first entry whose PageType is exactly the given type wins. After a reload
            // switches NewAdItem to NewAdNotAllowedPage, looking up NewAdPage no longer finds it.
            return AllMenuItems.FirstOrDefault(item => item.PageType == pageType);
        }

        /// <summary>
        /// Brings the entries that depend on the user and the brand up to date: whether the user
        /// may post ads, whether the brand offers business accounts, and the login entry, which
        /// only guests see.
        /// </summary>
        public static void ReloadDriverPages()
        {
            var user = LocalUserManager.Instance.CachedServerUser;
            // A missing cached user, such as a guest, counts as allowed, and so does a region
            // where the feature check is off.
            bool newAdNotAllowed = RegionalSettings.NotAllowedNewAdUserFeatureAllowed
                && user != null
                && user.Feature.HasFlag(UserFeature.AFRIQAR_NEWAD_NOTALLOWED_USER);

            if (newAdNotAllowed)
            {
                NewAdItem.PageType = typeof(NewAdNotAllowedPage);
                NewAdItem.CreatePage = () => new NewAdNotAllowedPage();
            }
            else
            {
                NewAdItem.PageType = typeof(NewAdPage);
                // Clearing CreatePage matters when switching back from the not-allowed case, or
                // the old factory would keep building NewAdNotAllowedPage.
                NewAdItem.CreatePage = null;
            }

            bool business = RegionalSettings.HasBusinessUsers && StyleguideBrand.Instance.HasBusinessMenus;
            // Inserts directly after My passengers: with the starting driver list, that entry sits
            // at index 2, so the business entry goes to index 3, before Messages.
            SetPresence(DriverMenuItems, PremiumItem, business, DriverMenuItems.IndexOf(MyPassengersItem) + 1);

            // The login state is checked separately from the cached user, which may still be
            // missing while logged in.
            bool guest = !LocalUserManager.Instance.LoggedIn;
            // Passing Count as the index appends the entry at the end; the index is ignored when
            // the entry is removed.
            SetPresence(PassengerMenuItems, LoginItem, guest, PassengerMenuItems.Count);
            SetPresence(DriverMenuItems, LoginItem, guest, DriverMenuItems.Count);
        }

        /// <summary>
        /// Changes the list only when the entry's presence differs from the requested state, so
        /// repeated calls with the same state leave the list untouched. The index is used only on
        /// insert and must lie between 0 and Count.
        /// </summary>
        static void SetPresence(ObservableCollection<SideMenuItem> items, SideMenuItem item, bool present, int index)
        {
            if (present && !items.Contains(item))
            {
                items.Insert(index, item);
            }
            else if (!present && items.Contains(item))
            {
                items.Remove(item);
            }
        }
    }
}
