/*
 * Shows a typed list in a picker whose visible entries are each item's ToString text, and keeps
 * SelectedItem and SelectedIndex in step. Setting ItemsSource rebuilds the entries. Setting
 * SelectedItem looks up its index in ItemsSource. A user choice raises SelectedIndexChanged, which
 * maps the index back to the item. The index lookup needs ItemsSource, so set or bind ItemsSource
 * before SelectedItem.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
    public class DynamicPicker<T> : DallelinPicker
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource",
            typeof(List<T>), typeof(DynamicPicker<T>), null, BindingMode.OneWay, null,
                    new BindableProperty.BindingPropertyChangedDelegate(ItemsSourcePropertyChanged));

        public List<T> ItemsSource
        {
            get { return (List<T>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private static void ItemsSourcePropertyChanged(BindableObject sender,
        object oldValue, object newValue)
        {
            // Each change rebuilds Items from scratch in list order, so an index into Items is
            // also an index into ItemsSource, which the selection handlers rely on.
            var thisObject = (DynamicPicker<T>)sender;
            thisObject.Items.Clear();

            var newItems = newValue as List<T>;
            if (newItems == null)
                return;
            foreach (var item in newItems)
            {
                thisObject.Items.Add(item.ToString());
            }
        }

        /// <summary>
        /// Two-way by default, so an item picked by the user flows back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create("SelectedItem", typeof(T),
                typeof(DynamicPicker<T>), default(T), BindingMode.TwoWay, null,
                    new BindableProperty.BindingPropertyChangedDelegate(SelectedItemPropertyChanged));

        private static void SelectedItemPropertyChanged(BindableObject sender, object oldValue, object newValue)
        {
            var thisObject = (DynamicPicker<T>)sender;
            // If the value is not in ItemsSource, IndexOf gives -1, which clears the selection.
            // Nothing is selected while ItemsSource is null.
            if (thisObject.ItemsSource == null)
                return;
            thisObject.SelectedIndex = thisObject.ItemsSource.IndexOf((T)newValue);
        }

        public T SelectedItem
        {
            get { return (T)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public DynamicPicker()
        {
			this.SelectedIndexChanged += delegate {
				// Index -1 means no selection and maps to default(T), for example null for
				// reference types; any other index is read straight from ItemsSource.
				this.SelectedItem =
					this.SelectedIndex != -1 ?
					 ItemsSource[SelectedIndex] :
					 default(T);
			};

            this.HeightRequest = StyleGuide.ButtonHeight;
        }
    }
}
