/*
 * A Xamarin.Forms time picker that shows time in 24-hour hours:minutes form, sizes itself per
 * platform, and carries a bindable hint string that can be set as-is or through a catalog lookup.
 */
using System.Text;

using Xamarin.Forms;

namespace Dallelin
{
    public class DallelinTimePicker : TimePicker
    {
        #region constructors

        public DallelinTimePicker()
        {
            HeightRequest = App.IsIos ? StyleGuide.EntryFieldsHeight : StyleGuide.AndroidPickerHeight;
			// The backslash escapes the colon so it prints as a literal separator.
			Format = @"HH\:mm";
        }
        #endregion
        #region properties
        public static readonly BindableProperty HintTextProperty = BindableProperty.Create(nameof(HintText), typeof(string), typeof(DallelinTimePicker), string.Empty, BindingMode.OneWay);

        public string VernacularHintText
        {
            get { return HintText; } 
            // Stores the catalog's result, so the getter returns that looked-up text rather than
            // the value passed in.
            set { HintText = Vernacular.Catalog.GetString(value); }
        }

        public string HintText
        {
            get { return (string)GetValue(HintTextProperty); }
            set { SetValue(HintTextProperty, value); }
        }
        #endregion
    }
}
