/*
 * A city entry label that picks its height by platform and offers a Title with change
 * notification, plus a VernacularTitle setter that translates before storing.
 */
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class DallelinCityEntryLabelWithTitle : DallelinCityEntryLabel
    {
        public DallelinCityEntryLabelWithTitle()
        {
            this.HeightRequest = App.IsAndroid ? StyleGuide.AndroidPickerHeight :StyleGuide.EntryFieldsHeight;
           
        }
        string title;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                this.OnPropertyChanged("Title");
            }
        }

        public string VernacularTitle
        {
            get
            {
                return title;
            }
            set
            {
                // Assigning through Title rather than the field makes the translated text raise
                // the Title change notification.
                Title = Catalog.GetString(value);
            }
        }
    }
}
