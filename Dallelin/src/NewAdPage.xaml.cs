/*
 * Posts a new ride ad. The page builds its view model with callbacks into itself for error
 * display, validation, yes/no confirmation, warnings and scroll reset, so the view model triggers
 * dialogs and checks while the page owns the controls. Validate flags each missing or invalid
 * field on its control and returns whether all passed. The total-cost focus and unfocus handlers
 * pass the old and new totals to the view model to adjust the fee matrix.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Vernacular;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewAdPage : DallelinPage
	{
		/// <summary>
		/// When RegionalSettings.CustomLoginFailMessage is set, these substrings in error text are
		/// replaced with friendlier English text.
		/// </summary>
		private static readonly string TooEarlyErrorEn = "caroffer_departure.time: Too early";
		private static readonly string TooEarlyArrivalErrorEn = "caroffer_arrival.time: Too early";

		NewAdViewModel viewModel;
		private int oldTotalPrice;

		public NewAdPage(IPageLoader loader)
		{
			// The view model is set as BindingContext before InitializeComponent, so XAML bindings
			// find it when they load.
			viewModel = new NewAdViewModel(
				new ErrorHandler(ErrorReturnedForNewAd),
				Navigation,
				new ValidateHandler(Validate),
				loader,
				msg => Confirmation(msg),
				msg => WarningBox(msg),
				ResetVisuals);
			viewModel.PropertyChanged += ViewModel_PropertyChanged;
			BindingContext = viewModel;

			InitializeComponent();
		}

		void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(viewModel.TripDateIsEmpty))
			{
				// DateErrorLine can be null if this fires before InitializeComponent finishes;
				// this handler only hides the line, and Validate shows it.
				if(viewModel != null && !viewModel.TripDateIsEmpty && DateErrorLine != null)
					DateErrorLine.IsVisible = false;
			}
		}

		void SetButtonSizes()
		{
			// Resizes only on iOS when the button's grandparent is a StackLayout exactly 320 units
			// wide.
			if (App.IsIos
			    && (LeaveRightNowButton.Parent.Parent as StackLayout)?.Width == 320)
			{
				SingleDatePicker.WidthRequest = 210;
				LeaveRightNowButton.WidthRequest = 110;
				ForceLayout();
			}
		}

		void ResetVisuals()
		{
			MainScroll.ScrollToAsync(0, 0, false);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			SetButtonSizes();
		}

		public void OnVehicleClicked(object obj, EventArgs e)
		{
			Action<Vehicle> selected = (Vehicle newVehicle) => {
				viewModel.SelectedCar = newVehicle;
			};
			Navigation.PushAsync(new SelectVehiclePage(viewModel.Cars, selected));
		}

		public void WarningBox(string msg)
		{
			// The alert task is not awaited, so this method returns at once.
			Common.TaskExtensions.Forget(DisplayAlert(null, msg, Catalog.GetString("OK")));
		}

		public async Task<bool> Confirmation(string msg)
		{
			return await DisplayAlert(null, msg,
			   Catalog.GetString("Yes"), Catalog.GetString("No"));
		}

		protected async Task ErrorReturnedForNewAd(string message)
		{
			if (RegionalSettings.CustomLoginFailMessage)
			{
				if (message.Contains(TooEarlyErrorEn))
				{
					message = message.Replace(TooEarlyErrorEn,
											  "The departure time is over! Please post future rides only");
				}
				if (message.Contains(TooEarlyArrivalErrorEn))
				{
					message = message.Replace(TooEarlyArrivalErrorEn,
											  "The arrival time is over! Please post future rides only");
				}
			}

			await GUIHelperTools.DisplayAlert(this, message);
		}

		bool Validate()
		{
			// The checks use |= rather than short-circuiting, so every control's error state is
			// updated even after an earlier failure.
			bool hasWarning = false;

			var newCarVisible = viewModel.NewCarVisible;
			NewCarButton.Type = newCarVisible ? DallelinButtonType.DarkOnLight : DallelinButtonType.Dark;
			hasWarning |= newCarVisible;

			// A date is required only for non-regular trips, and scrolling to the top brings the
			// date error line into view.
			if (!viewModel.RegularTrip)
			{
				hasWarning |= viewModel.TripDateIsEmpty;
				DateErrorLine.IsVisible = viewModel.TripDateIsEmpty;

				MainScroll.ScrollToAsync(0, 0, true);
			}

			// Each assignment sets the control's HasError flag and also yields that value for
			// hasWarning.
			hasWarning |= ArrivalControl.HasError = viewModel.Arrival == null;
			hasWarning |= DepartureControl.HasError = viewModel.Departure == null;

			hasWarning |= TotalCostEntry.HasError = !viewModel.TotalCostValid() || 
					string.IsNullOrEmpty(TotalCostEntry.Text);

			// The newCarVisible variable is reused here to hold the fee-details failure, not the
			// car state.
			newCarVisible = !viewModel.FeeDetailsValid();

			FeeMatrixButton.Type = newCarVisible ? DallelinButtonType.DarkOnLight : DallelinButtonType.Dark;
			hasWarning |= newCarVisible;

			return !hasWarning;
		}

		void OnTotalCostFocused(object sender, EventArgs e)
		{
			// Records the price before editing, so that a change from 100 to 120 reaches
			// AdjustFeeMatrixToTotal as old 100 and new 120.
			oldTotalPrice = viewModel.TotalCost;
		}

		void OnTotalCostUnfocused(object sender, EventArgs e)
		{
			viewModel.AdjustFeeMatrixToTotal(oldTotalPrice, viewModel.TotalCost);
		}
	}
}
