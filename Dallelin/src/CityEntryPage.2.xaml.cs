using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Common.Location;
using Common.Place;
using Dallelin.ViewModels;
using Common;
using Common.Location.Address;
using Common.WebService;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CityEntryPage : DallelinPage
    {
        CityEntryViewModel ViewModel;

        public CityEntryPage (string inputValue, string title, string hintDetail, bool useWebserver, Action<bool, ILocationOrPlace> onValueChanged)
        {
            // The view model is created and set as BindingContext before InitializeComponent, so
            // the XAML bindings (Value, ResultPredictions, IsLoading) resolve against it as soon
            // as the controls are built.
            this.ViewModel = new CityEntryViewModel(Navigation, inputValue, hintDetail, useWebserver, onValueChanged);
            this.BindingContext = this.ViewModel;
			this.InitializeComponent ();

            Title = title;

            //This needs to be done inside View, because it's related to rendering.
            //Elevate Margin of control only on Android, and not on iOS
            if (App.IsAndroid)
                MyEntry.Margin = new Thickness(20, 20, 20, 0);
            //For some weird reason, trying to select an item in this listview scrolls the view to the top by 50+ px, completely overdrawing the TopBar.
            //Offseting the items inside the ListView by a Padding doesn't fix this, but adding an empty View (Header) the size we want it to be somehow fixes it... WTF.
            //Might be a Xamarin.Forms bug in iOS?
            //So we need to inject a padding into the header of iOS Platform Listview.
            else
                MainList.HasHeaderBugFix = true;
        }

        //Called when we tap on a list item.
        public void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            (sender as ListView).SelectedItem = null; //Deselect item!

            // Rows that are not ILocationOrPlace are ignored. The selection is already cleared
            // above, so the same row can be tapped again.
            if (args.Item is ILocationOrPlace)
            {
                // The returned task is not awaited, so the tap handler returns at once while the
                // selection completes.
                ViewModel.SelectResult(args.Item as ILocationOrPlace).Forget();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Focus is requested on every appearance, not only the first, so the entry is ready
            // for typing.
            MyEntry.Focus();
        }
	}
}
