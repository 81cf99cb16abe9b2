using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Picker whose tap (HandleClick, called by the Android renderer) opens the app's own option
	/// list page instead of the platform dialog.
	/// </summary>
	public class DallelinPicker : Picker
	{
		/// <summary>
		/// Item 0 is a hint such as "Please choose", not a real choice, so index 0 counts as no
		/// selection. A list of one item has no hint: that item is the choice.
		/// </summary>
		public bool FirstItemIsHint { get; set; }

		public string VernacularTitle
		{
			get { return Title; }
			set { Title = Catalog.GetString(value); }
		}

		public virtual void HandleClick()
		{
			if (!IsEnabled)
				return;

			Navigation.PushAsync(new OptionsSelectorPage(Items, SelectedIndex, UpdateSelection, FirstItemIsHint));
		}

		/// <summary>
		/// Called back by the option list page with the chosen index.
		/// </summary>
		protected void UpdateSelection(int index)
		{
			SelectedIndex = index;
		}

		/// <summary>
		/// The text of the selected item, or an empty string when nothing (or only the hint) is
		/// selected.
		/// </summary>
		public string GetDisplayText()
		{
			if (SelectedIndex < 0 || SelectedIndex >= Items.Count || (FirstItemIsHint && Items.Count > 1 && SelectedIndex == 0))
				return "";

			return Items[SelectedIndex];
		}
	}
}
