/*
 * Binds the profile page to its view model, which gets the page's navigation, error callback and a
 * yes/no confirmation dialog. The page keeps a stack of vehicle cells in step with the view
 * model's Cars list, rebuilding it whenever that property changes. Button and cell events are
 * passed on to view-model methods and commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Common;
using Xamarin.Forms;
using Vernacular;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Dallelin
{
	public partial class UserProfilePage : DallelinPage
	{
        UserProfileViewModel viewModel;

		public UserProfilePage(IPageLoader loader)
		{
            // The binding context is set before InitializeComponent so that XAML bindings resolve
            // against this view model as soon as they load.
            BindingContext = viewModel = new UserProfileViewModel(Navigation, ErrorReturned, Confirmation, loader);
			InitializeComponent ();

            Title = viewModel.ThisIsMyself ? Catalog.GetString("My profile") : Catalog.GetString("Profile");

            viewModel.PropertyChanged += ViewModel_PropertyChanged;

            // The first fill happens here because the handler only reacts to later Cars changes.
            FillVehicles(viewModel.Cars);
		}

		void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(UserProfileViewModel.Cars))
			{
                FillVehicles(viewModel.Cars);
			}
		}

        void FillVehicles(List<Vehicle> vehicles)
        {
            // Clearing first stops cells from piling up when the list is rebuilt.
            CarListStack.Children.Clear();
            foreach (var c in vehicles)
            {
                var vc = new VehicleCell { Vehicle = c };
                vc.CellClicked += (obj, e) => 
                {
                    // Opens details for the vehicle held by the cell that raised the click.
                    viewModel.VehicleDetailsCommand.Execute((obj as VehicleCell).Vehicle);
                };
                CarListStack.Children.Add(vc);
            }
        }

        /// <remarks>
        /// I could not use {Binding xxx, Source={x:Reference Page}} markup extension so I have put this into the view.
        /// </remarks>
        public void PictoHelpNeededHandler(object src, string s)
        {
            DisplayAlert(Catalog.GetString("Help"), s, Catalog.GetString("OK"));
        }

        public void OnUserPhoneClicked(object src, EventArgs s)
        {
            viewModel.SavePhone().Forget();
        }

        public async System.Threading.Tasks.Task<bool> Confirmation(string msg)
        {
            // Shows no title; returns true when the user picks Yes.
            return await DisplayAlert(null, msg, Catalog.GetString("Yes"), Catalog.GetString("No"));
        }

        /// <summary>
        /// The three rating handlers differ only in which rating value they pass.
        /// </summary>
        public async void OnRating1ButtonClicked(object sender, EventArgs args)
        {
            await viewModel.RatingButtonClicked(viewModel.Rating1);
        }

        public async void OnRating2ButtonClicked(object sender, EventArgs args)
        {
            await viewModel.RatingButtonClicked(viewModel.Rating2);
        }

        public async void OnRating3ButtonClicked(object sender, EventArgs args)
        {
            await viewModel.RatingButtonClicked(viewModel.Rating3);
        }
    }
}
