/*
 * List view bound to a SmartCollection that raises LoadMoreEvent when the item ItemsReserved
 * places from the end scrolls into view, so handlers can page in more data. Assigning Items also
 * replaces ItemsSource through the property-changed callback. While the public isLoading field is
 * true, appearing items raise nothing.
 */
using System;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public class ListViewEx<T> : DallelinListView
    {
        public bool isLoading = false;

        public ListViewEx()
        {
            BackgroundColor = App.IsIos ? StyleGuide.IosLightAndBackgroundColor : StyleGuide.WhiteColor;

            ItemsReserved = 2;

            ItemAppearing += AppearingHandler;
        }

        #region Binding
        public static readonly BindableProperty ItemsProperty =
            BindableProperty.Create(nameof(Items), typeof(SmartCollection<T>), typeof(ListViewEx<T>), null, BindingMode.TwoWay, null, ItemsChanged);


        public static void ItemsChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as ListViewEx<T>).ItemsSource = newValue as SmartCollection<T>;
        }

        public SmartCollection<T> Items
        {
            get { return (SmartCollection<T>)GetValue(ItemsProperty); }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }
        #endregion

        public event EventHandler LoadMoreEvent;

        public void FireLoadMoreEvent()
        {
            if (LoadMoreEvent != null)
                LoadMoreEvent(this, EventArgs.Empty);
        }

        public int ItemsReserved { get; set; }
        private void AppearingHandler(object sender, ItemVisibilityEventArgs e)
        {
            if (isLoading)
                return;

            // With fewer items than ItemsReserved the index below would be negative, so no event
            // fires for such short lists.
            if (Items.Count < ItemsReserved)
                return;

            // With 10 items and ItemsReserved 2 the trigger is Items[8], the second-to-last item;
            // only that exact object reference fires the event.
            if (e.Item == (object)Items[Items.Count - ItemsReserved])
            {
                FireLoadMoreEvent();
            }
        }
    }
}
