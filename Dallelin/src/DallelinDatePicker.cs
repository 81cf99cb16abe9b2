/*
 * Extends the Xamarin.Forms date picker with a language-dependent display format, bindable hint
 * texts and an IsEmpty flag that starts true and is cleared by HandleDateSelected. The Vernacular
 * setters look up the localized string for the given key and store it in the matching bindable
 * property, so bindings and styles see the translated text rather than the key.
 */
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    public class DallelinDatePicker : DatePicker
    {
        public bool HasSeparatorUnderline { get; set; } = true;
        public DallelinDatePicker()
        {
            HeightRequest = StyleGuide.EntryFieldsHeight;
            // The Hungarian pattern puts the year first and the other pattern puts the weekday
            // first; MMM and ddd render as abbreviated month and day names of the current culture.
            if (App.IsHungarian)
            {
                Format = "yyyy MMM dd, ddd";
            }
            else
            {
                Format = "ddd, dd MMM yyyy";
            }
        }

        /// <summary>
        /// Reading returns the already translated text stored in HintDetailText, not the key that
        /// was assigned.
        /// </summary>
        public string VernacularHintDetailText 
        { 
            get
            {
                return HintDetailText;
            }
            set
            {
                HintDetailText = Catalog.GetString(value);
            }
        }

        #region HintDetailText
        public static readonly BindableProperty HintDetailTextProperty =
			BindableProperty.Create("HintDetailText", typeof(string),
				typeof(DallelinDatePicker), "", BindingMode.TwoWay);


		public string HintDetailText
		{
			get { return (string)GetValue(HintDetailTextProperty); }
			set { SetValue(HintDetailTextProperty, value); }
        }
        #endregion

        public string VernacularHintText
        {
            get
            {
                return HintText;
            }
            set
            {
                HintText = Catalog.GetString(value);
            }
        }


        #region HintText
        public static readonly BindableProperty HintTextProperty =
            BindableProperty.Create("HintText", typeof(string),
                typeof(DallelinDatePicker), "", BindingMode.TwoWay);


        public string HintText
        {
            get { return (string)GetValue(HintTextProperty); }
            set { SetValue(HintTextProperty, value); }
        }
        #endregion

      

        #region IsEmpty
        /// <summary>
        /// Defaults to true so an untouched picker counts as empty, even though the inherited Date
        /// property always holds some DateTime value.
        /// </summary>
        public static readonly BindableProperty IsEmptyProperty =
            BindableProperty.Create("IsEmpty", typeof(bool),
                typeof(DallelinDatePicker), true, BindingMode.TwoWay, null, IsEmptyPropertyChanged);


        public bool IsEmpty
        {
            get { return (bool)GetValue(IsEmptyProperty); }
            set { SetValue(IsEmptyProperty, value); }
        }

        public static void IsEmptyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }
        #endregion

        /// <summary>
        /// Nothing in this class subscribes this method to an event, so callers must invoke it from
        /// their own date-selected handling for IsEmpty to turn false.
        /// </summary>
        public void HandleDateSelected()
        {
            IsEmpty = false;
        }

    }
}
