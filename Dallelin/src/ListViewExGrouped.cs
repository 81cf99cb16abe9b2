/*
 * Paging list view that also handles grouped display: it raises LoadMoreEvent when the last entry
 * of the last group appears, or, with grouping off, when the item ItemsReserved places from the
 * end appears. Items is mirrored into ItemsSource on change, and the public isLoading field
 * suppresses the event while true.
 */
using System;
using System.Collections.Generic;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public class ListViewExGrouped<T,GroupSubType> : DallelinListView
    {
        public bool isLoading = false;
        public ListViewExGrouped()
        {
            ItemsReserved = 2;
            ItemAppearing += AppearingHandler;
        }

        #region Binding
        public static readonly BindableProperty ItemsProperty =
            BindableProperty.Create(nameof(Items), typeof(SmartCollection<T>), typeof(ListViewExGrouped<T, GroupSubType>), null, BindingMode.TwoWay, null, ItemsChanged);


        public static void ItemsChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            (bindable as ListViewExGrouped<T, GroupSubType>).ItemsSource = newValue as SmartCollection<T>;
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

            if (IsGroupingEnabled)
            {
                // An empty outer collection leaves no last group to inspect, so nothing fires.
                if (Items.Count == 0)
                    return;

                // Each top-level item is expected to be a List of GroupSubType; the trigger is
                // that group's final entry, so ItemsReserved plays no part while grouping is on.
                List<GroupSubType> lastGroup = Items[Items.Count - 1] as List<GroupSubType>;
                if (lastGroup.Count == 0)
                    return;

                if(e.Item == (object)lastGroup[lastGroup.Count - 1])
                {
                    FireLoadMoreEvent();
                    return;
                }
            }
            else
            {
                if (Items.Count < ItemsReserved)
                    return;

                // Same rule as the ungrouped list: 10 items with ItemsReserved 2 fire only when
                // Items[8] appears.
                if (e.Item == (object)Items[Items.Count - ItemsReserved])
                {
                    FireLoadMoreEvent();
                }
            }
        }
    }
}
