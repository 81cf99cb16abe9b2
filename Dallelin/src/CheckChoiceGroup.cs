/*
 * A vertical stack of CheckChoice boxes that acts as a single-choice group. Each change to
 * ItemsSource rebuilds the boxes, and SelectedIndex records which box is checked, with -1 meaning
 * none. When a box is checked, HandleCheckedChanged unchecks the others, recomputes SelectedIndex
 * from the boxes' states and raises ValueChanged. Setting SelectedIndex from outside checks the
 * box at that index, or clears them all for -1.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;

namespace Dallelin
{
	public class CheckChoiceGroup : StackLayout
	{

		public CheckChoiceGroup() : base()
		{
			Orientation = StackOrientation.Vertical;
			itemButtons = new List<CheckChoice>();
			Spacing = 0;
			// The default of SelectedIndexProperty is already 0, so this assignment does not fire
			// SelectedIndexPropertyChanged.
			SelectedIndex = 0;
		}

		public static readonly BindableProperty ItemsSourceProperty =
			BindableProperty
						.Create("ItemsSource",
					   typeof(List<DallelinRadioGroupItem>),
					   typeof(CheckChoiceGroup),
					   default(List<DallelinRadioGroupItem>),
					   BindingMode.OneWay,
					   null,
					   propertyChanged: ItemsSourcePropertyChanged
					  );
		static void ItemsSourcePropertyChanged(BindableObject sender, object oldValue, object newValue)
		{
			CheckChoiceGroup view = (CheckChoiceGroup)sender;
			view.RebuildItems();
		}

		public List<DallelinRadioGroupItem> ItemsSource
		{
			get
			{
				return ((List<DallelinRadioGroupItem>)GetValue(ItemsSourceProperty));
			}
			set
			{
				SetValue(ItemsSourceProperty, value);
			}
		}


		private bool enabled = true;
		public bool IsEnabled
		{
			set
			{
				if (value != enabled)
				{
					enabled = value;
					foreach (CheckChoice cb in itemButtons)
						cb.IsEnabled = value;
				}
			}
			get
			{
				return enabled;
			}
		}


		public List<CheckChoice> itemButtons;
		/// <summary>
		/// Children are always emptied, but itemButtons is cleared and refilled only when
		/// ItemsSource has at least one item.
		/// </summary>
		public void RebuildItems()
		{
			while (Children.Count > 0)
			{
				Children.RemoveAt(0);
			}
			if (ItemsSource != null && ItemsSource.Count() > 0)
			{
				itemButtons.Clear();
				int index = 0;
				foreach (DallelinRadioGroupItem item in ItemsSource)
				{
					CheckChoice cb = new CheckChoice();
					cb.AsListItem = false;
					// An item with a VernacularText has that key translated through the catalog;
					// otherwise its plain Text is shown as given.
					if (string.IsNullOrEmpty(item.VernacularText))
						cb.Text = item.Text;
					else
						cb.Text = Vernacular.Catalog.GetString(item.VernacularText);
					// The initial check state is set before the handler is attached, so building
					// the boxes does not run HandleCheckedChanged.
					cb.IsChecked = (SelectedIndex == index);
					cb.HorizontalOptions = LayoutOptions.FillAndExpand;
					cb.IsCheckedChanged += HandleCheckedChanged;
					itemButtons.Add(cb);
					Children.Add(cb);
					index++;
				}
			}
		}

		public static readonly BindableProperty SelectedIndexProperty =
				BindableProperty
							.Create("SelectedIndex",
						   typeof(int),
						   typeof(CheckChoiceGroup),
						   0,
						   BindingMode.OneWay,
						   null,
						   SelectedIndexPropertyChanged
						  );
		public int SelectedIndex
		{
			get
			{
				return ((int)GetValue(SelectedIndexProperty));
			}
			set
			{
				SetValue(SelectedIndexProperty, value);
			}
		}

		public static void SelectedIndexPropertyChanged(BindableObject bindable, object oldValue, object newValueRaw)
		{
			CheckChoiceGroup view = bindable as CheckChoiceGroup;
			int newValue = (int)newValueRaw;
			// The index is applied only when boxes exist and it is below their count. With three
			// boxes, 3 is ignored, as is any value below -1.
			if (view.itemButtons.Count > 0 && newValue < view.itemButtons.Count)
			{
				if (newValue >= 0)
				{
					view.itemButtons[newValue].IsChecked = true;
				}
				else if (newValue == -1)
				{
					view.UncheckAllExcept(null);
				}
			}
		}

		private void UncheckAllExcept(object sender)
		{
			// Passing null unchecks every box, since no box equals null.
			foreach (CheckChoice cb in itemButtons)
			{
				if (sender != cb)
					cb.IsChecked = false;
			}
		}

		public event EventHandler ValueChanged;
		private void HandleCheckedChanged(object sender, bool isChecked)
		{
			if (isChecked)
			{
				UncheckAllExcept(sender);
			}
			// This ends up as the last checked index, or stays -1 when nothing is checked.
			// Checking box 2 unchecks the others, so SelectedIndex becomes 2, and unchecking the
			// only checked box gives -1. ValueChanged is raised on every call.
			int count = -1;
			for (int i = 0; i < itemButtons.Count; i++)
			{
				if (itemButtons[i].IsChecked)
				{
					count = i;
				}
			}
			SelectedIndex = count;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}


	}
}
