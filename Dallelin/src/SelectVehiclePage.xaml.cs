/*
 * Lists the given vehicles; tapping one closes the page and hands that vehicle to the caller's
 * callback.
 */
using System;
using System.Collections.Generic;
using Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	public partial class SelectVehiclePage : DallelinPage
	{
		private Action<Vehicle> action;

		public SelectVehiclePage(List<Vehicle> vehicleList, Action<Vehicle> newVehicleSelected)
		{
			BindingContext = this;
			action = newVehicleSelected;
			// Cars is set before InitializeComponent because its setter raises no change
			// notification for bindings.
			Cars = vehicleList;
			InitializeComponent();
		}

		// Vehicle selected
		private void VehicleCell_CellClicked(object sender, EventArgs e)
		{
			// The pop is not awaited, so the callback runs while navigation is still under way.
			Navigation.PopAsync().Forget();
			action?.Invoke((sender as VehicleCell).Vehicle);
		}

		public List<Vehicle> Cars { get; set; }
	}
}
