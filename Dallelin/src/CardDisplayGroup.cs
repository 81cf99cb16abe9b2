/*
 * Lays out a vertical list of CardDisplay controls that act as a single-choice group. Assigning
 * Items clears the children and builds one button per item, checking only the one at
 * SelectedIndex. When a button reports a check change, the handler unchecks the others, recomputes
 * SelectedIndex from whichever button is checked and raises ValueChanged. Setting SelectedIndex
 * from outside checks the button at that position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Dallelin
{
	public class CardDisplayGroup:StackLayout
	{
		public static readonly BindableProperty SelectedIndexProperty =
			BindableProperty.Create(propertyName: "SelectedIndex", 
				returnType: typeof(int), 
				declaringType:typeof(CardDisplayGroup), 
				defaultValue:0,
				defaultBindingMode: BindingMode.OneWay, 
				propertyChanged:SelectedIndexPropertyChanged);

		public IList<CardDisplayGroupItem> items;
		public List<CardDisplay> itemButtons; 

		public CardDisplayGroup ()
		{
			Orientation = StackOrientation.Vertical;
			itemButtons = new List<CardDisplay> ();
			items = new List<CardDisplayGroupItem>();
			Spacing = 0;

			// No buttons exist yet, so the property callback skips its work here.
			SelectedIndex = 0;
		}

		public IList<CardDisplayGroupItem> Items {
			get {
				return items;
			}
			set {
				items = value;
				OnPropertyChanged ("Items");
				RebuildItems ();
			}
		}

		public void RebuildItems()
		{
			while (this.Children.Count > 0) {
			    this.Children.RemoveAt(0);
			}

			if (Items.Count () > 0) {
				itemButtons.Clear ();
				int itemNumber = 0;
				foreach (CardDisplayGroupItem item in Items) {
					CardDisplay button = new CardDisplay ();
					button.Text1 = item.Text1;
					button.Text2 = item.Text2;
					// For example, with SelectedIndex 2 and four items, only the third button
					// starts checked.
					button.IsChecked = SelectedIndex == itemNumber;
					button.HorizontalOptions = LayoutOptions.FillAndExpand;
					button.IsCheckedChanged += HandleCheckedChanged;
					itemButtons.Add (button);
					this.Children.Add (button);
					itemNumber++;
				}
			}
		}

		public int SelectedIndex {
			get { return (int)GetValue(SelectedIndexProperty); }
			set { SetValue(SelectedIndexProperty, value); }
		}

		public event EventHandler ValueChanged;
		private void HandleCheckedChanged(object sender, bool isChecked)

		{
			// Unchecking every other button keeps at most one button checked.
			if (isChecked)
			{
				foreach (CardDisplay button in itemButtons)
				{
					if (sender != button)
					{
						button.IsChecked = false;
					}
				}
			}

			// If there is only 1 item, keep it checked at all times
			if (itemButtons.Count == 1 && isChecked == false)
			{
				(sender as CardDisplay).IsChecked = true;
				// Returning here skips the SelectedIndex update and ValueChanged for a single-item
				// group.
				return;
			}

			// The scan keeps the last checked index. It stays -1 if the user unchecked the checked
			// button in a multi-item group.
			int newSelectedPage = -1;
			for (int i = 0; i < itemButtons.Count; i++) {
				if (itemButtons [i].IsChecked) {
					newSelectedPage = i;
				}
			}
			SelectedIndex = newSelectedPage;

			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public static void SelectedIndexPropertyChanged(BindableObject bindable, object oldValue, object newValueRaw)
		{
			var control = bindable as CardDisplayGroup;
			var newValue = (int)newValueRaw;
			if (control.itemButtons.Count > 0) {
				// Out-of-range values, such as the -1 written by HandleCheckedChanged, leave every
				// button unchanged.
				if (newValue < control.itemButtons.Count && newValue >= 0) {
					control.itemButtons [newValue].IsChecked = true;
				}
			}
		}
	}
}
