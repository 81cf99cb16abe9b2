/*
 * A tabbed page base whose tab bar takes its colours from the current StyleguideBrand and which
 * switches tabs directly on Android but, elsewhere, raises IosCurrentPageChangeRequest so a
 * listener performs the switch.
 */
using System;
using Dallelin;
using Xamarin.Forms;

namespace Dallelin
{
	public class DallelinTabbedPage : TabbedPage, IRefreshable
	{
        public event EventHandler<Page> IosCurrentPageChangeRequest;

		public DallelinTabbedPage()
		{
			BarBackgroundColor = StyleguideBrand.Instance.DarkBackgroundColor;
			BarTextColor = StyleguideBrand.Instance.BackgroundTextColor;

            WRMessagingCenter.Subscribe<StyleguideBrand>(this, StyleguideBrand.BrandChangedEvent);
		}

        /// <summary>
        /// Re-reads the same two brand colours the constructor applies, so a refresh picks up a
        /// changed brand.
        /// </summary>
        public virtual void Refresh(RefreshManager sender, bool silentOnError)
		{
			BarBackgroundColor = StyleguideBrand.Instance.DarkBackgroundColor;
			BarTextColor = StyleguideBrand.Instance.BackgroundTextColor;
		}

        protected void SetCurrentPage(Page newCurrentPage)
        {
            // Elsewhere CurrentPage stays unchanged; with no subscriber to
            // IosCurrentPageChangeRequest the request is dropped.
            if(App.IsAndroid)
            {
                CurrentPage = newCurrentPage;
            }
            else
                IosCurrentPageChangeRequest?.Invoke(this, newCurrentPage);
        }
    }
}
