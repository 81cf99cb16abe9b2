using System;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// One entry of the side menu: its caption and the page it opens. Pages that have a
    /// loader in PageLoaderFactory are built from PageType with the prepared loader; the others
    /// come from CreatePage.
    /// </summary>
    public class SideMenuItem : BaseModel
    {
        private bool enabled = true;
        private string badgeString = "";

        public string Title { get; set; }
        public Type PageType { get; set; }
        public Func<Page> CreatePage { get; set; }

        /// <summary>
        /// Guests see these entries disabled; SideMenuViewModel sets Enabled from the login state.
        /// </summary>
        public bool RequiresLogin { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// Shown beside the title as given; an empty string hides the badge.
        /// </summary>
        public string BadgeString
        {
            get { return badgeString; }
            set
            {
                if (badgeString != value)
                {
                    badgeString = value;
                    OnPropertyChanged("BadgeString");
                    OnPropertyChanged("HasBadge");
                }
            }
        }

        public bool HasBadge => !string.IsNullOrEmpty(badgeString);
    }
}
