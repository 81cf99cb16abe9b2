using Common;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Dallelin
{

    public class DallelinListView : ListView
    {
        /// <summary>
        /// Defaults to false and binds one way, so a footer exists only when set explicitly.
        /// </summary>
        public static readonly BindableProperty HasFooterProperty =
            BindableProperty.Create("HasFooter", typeof(bool), typeof(DallelinListView), false,
            BindingMode.OneWay, null);

        /// <summary>
        /// Bugfix for the iOS listview bug.
        /// </summary>
        /// <remarks>
        /// IOS bug
        /// When the nearest and all others are visible (first there is none nearby, so there is no nearest),
        /// when you select the scroll bar of the list view (the thin dark blue line on the right of the display) and drag it up a few centimeters,
        /// the app crashes.If you scroll down at least the width of one finger, then you can scroll arbitrarily(HasHeaderBugFix).
        /// </remarks>
        public bool HasHeaderBugFix;

        public DallelinListView()
        {

        }

        public bool HasFooter
        {
            get { return (bool)GetValue(HasFooterProperty); }
            set { SetValue(HasFooterProperty, value); }
        }

        public void RefreshGUIHack()
        {
            if (App.IsAndroid)
            {
                // Only the first item is used: the loop returns after one ScrollTo, and an empty
                // source scrolls nothing.
                foreach (var item in ItemsSource)
                {
                    try
                    {
                        // Scrolling to the first item without animation forces the Android list to
                        // redraw; a failed scroll is ignored.
                        ScrollTo(item, ScrollToPosition.Start, false);
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }
        }
    }
}
