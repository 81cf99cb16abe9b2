using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Dallelin
{
	public class OptionsSelectorItem
	{
		public string Text { get; set; }

		public bool IsSelected { get; set; }
	}

	/// <summary>
	/// List page of a picker's options; the current one is ticked. Picking one reports its index in
	/// the picker's own item list and closes the page. A hint first item is not offered, but the
	/// reported indices still count it.
	/// </summary>
	public class OptionsSelectorViewModel : BaseViewModel
	{
		readonly Action<int> onNewIndexSelected;
		readonly int indexOffset;

		public ObservableCollection<OptionsSelectorItem> Items { get; private set; } = new ObservableCollection<OptionsSelectorItem>();

		private OptionsSelectorItem selectedItem;
		public OptionsSelectorItem SelectedItem
		{
			get { return selectedItem; }
			set
			{
				if (value != selectedItem)
				{
					selectedItem = value;
					OnPropertyChanged(nameof(SelectedItem));
					if (selectedItem != null)
					{
						onNewIndexSelected(Items.IndexOf(selectedItem) + indexOffset);
						navigation.PopAsync();
					}
				}
			}
		}

		public OptionsSelectorViewModel(INavigation nav, IList<string> items, int oldSelectedIndex, Action<int> onNewIndexSelected, bool firstIsHint)
		{
			navigation = nav;
			this.onNewIndexSelected = onNewIndexSelected;
			indexOffset = firstIsHint ? 1 : 0;

			for (int i = indexOffset; i < items.Count; i++)
			{
				Items.Add(new OptionsSelectorItem { Text = items[i], IsSelected = i == oldSelectedIndex });
			}
		}
	}
}
