/*
 * Shows saved ad templates in a list, lets the user pick one or delete one, and reports the pick
 * back as an index into the list. The picker pushes the page with its item texts, its favourites
 * list and a callback; the view model turns the texts into rows, and setting SelectedItem passes
 * the row's index to the callback and then pops the page. Deleting removes the favourite through
 * AdManager and then from both the favourites list and the rows. It also declares a data-contract
 * message that carries an Apple token and ID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Input;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewAdTemplateSelectorPage : DallelinPage
    {
        /// <summary>
        /// This is the caller's own list instance, so removals here also change the caller's list.
        /// </summary>
        List<CarOfferFavourite> Favorites;
        NewAdTemplateSelectorViewModel ViewModel;

        public NewAdTemplateSelectorPage(IList<string> items, List<CarOfferFavourite> favorites, Action<int> onNewIndexSelected)
        {
            this.Favorites = favorites;
            BindingContext = ViewModel = new NewAdTemplateSelectorViewModel(Navigation, items, onNewIndexSelected);
            InitializeComponent();
        }

        public void CancelButtonClicked(object sender, System.EventArgs args)
        {
            Navigation.PopAsync();
        }

        public async void OnDeleteClicked(object sender, EventArgs args)
        {
            if (await DisplayAlert(Catalog.GetString("Delete"), Catalog.GetString("Are you sure you want to delete this template?"), Catalog.GetString("Yes"), Catalog.GetString("No")))
            {
                OptionWithDelete li = sender as OptionWithDelete;
                var templateName = li.Text;

                // The template is matched to a favourite ignoring case, and the first match wins
                // if names repeat.
                var fav = Favorites.FirstOrDefault(f => f.Name.ToLower() == templateName.ToLower());
                if (fav != null)
                {
                    try
                    {
                        // Local lists change only after the delete reports success; a false result
                        // or an exception shows the same alert and leaves both lists as they were.
                        var success = await AdManager.Instance.DeleteFavourite(fav.GroupID);
                        if (success)
                        {
                            Favorites.Remove(fav);
                            // The row is found by exact text equal to the favourite's stored name.
                            var template = ViewModel.Items.FirstOrDefault(i => i.Text == fav.Name);

                            ViewModel.Items.Remove(template);
                        }
                        else
                        {
                            await DisplayAlert(Catalog.GetString("Delete"), "Failed to delete template", "Ok");
                        }
                    }
                    catch (Exception)
                    {
                        await DisplayAlert(Catalog.GetString("Delete"), "Failed to delete template", "Ok");
                    }
                }
            }
        }
    }

    public class OptionsSelectorItemForTemplate
    {
        public string Text { get; set; }

        public ICommand DeleteCommand { get; set; }
    }

    public class NewAdTemplateSelectorViewModel : BaseViewModel
    {
        public ObservableCollection<OptionsSelectorItemForTemplate> Items { get; private set; } = new ObservableCollection<OptionsSelectorItemForTemplate>();

        private OptionsSelectorItemForTemplate selectedItem;
        public OptionsSelectorItemForTemplate SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Assigning the same item again does nothing, so the callback and pop run once per
                // actual change.
                if (value != selectedItem)
                {
                    selectedItem = value;
                    OnPropertyChanged(nameof(SelectedItem));
                    HandleNewSelectedItem();
                }
            }
        }

        void HandleNewSelectedItem()
        {
            // IndexOf returns -1 when the item is not in Items, for example null.
            var selectedIndex = Items.IndexOf(selectedItem);
            _onNewIndexSelected(selectedIndex);
            // This pops the navigation stack, as Cancel does.
            navigation.PopAsync();
        }

        Action<int> _onNewIndexSelected;
        public NewAdTemplateSelectorViewModel(INavigation nav, IList<string> items, Action<int> onNewIndexSelected)
        {
            _onNewIndexSelected = onNewIndexSelected;
            navigation = nav;
            foreach (var item in items)
            {
                Items.Add(new OptionsSelectorItemForTemplate { Text = item });
            }
        }
    }

    public class NewAdDynamicPicker<T> : DynamicPicker<CarOfferFavourite>
    {
        public override void HandleClick()
        {
            // UpdateSelection receives the index chosen on the pushed page.
            Navigation.PushAsync(new NewAdTemplateSelectorPage(Items, ItemsSource, UpdateSelection));
        }
    }

    [DataContract]
    public class AppleRegistrationMessage : RegistrationMessage
    {
        /// <summary>
        /// DataContract serialization writes only these marked fields, under the keys "jwt" and
        /// "apple_id".
        /// </summary>
        [DataMember(Name = "jwt")]
        public string JwtToken;

        [DataMember(Name = "apple_id")]
        public string AppleId;
    }
}
