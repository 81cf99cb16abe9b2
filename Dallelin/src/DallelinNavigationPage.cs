/*
 * A NavigationPage whose bar text and background colours come from the current StyleguideBrand.
 * Both constructors apply them and subscribe to BrandChangedEvent, and the IRefreshable Refresh
 * reapplies them, so the bar follows brand changes.
 */
using System;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public class DallelinNavigationPage : NavigationPage, IRefreshable
    {
        public DallelinNavigationPage() : base()
        {
            SetColors();
            WRMessagingCenter.Subscribe<StyleguideBrand>(this, StyleguideBrand.BrandChangedEvent);
        }

        public DallelinNavigationPage(Page page) : base(page)
        {
            SetColors();
            WRMessagingCenter.Subscribe<StyleguideBrand>(this, StyleguideBrand.BrandChangedEvent);
        }

        #region IRefreshable

        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            SetColors();
        }
        #endregion

        void SetColors()
        {
            // Reads StyleguideBrand.Instance on each call, so it always picks up the brand that is
            // current at that moment.
            BarTextColor = StyleguideBrand.Instance.StatusBarTextColor;
            BarBackgroundColor = StyleguideBrand.Instance.DarkBackgroundColor;
        }
    }
}
