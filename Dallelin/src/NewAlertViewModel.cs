using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class NewAlertViewModel : BaseViewModel
    {

        int maxFare;
		bool regularTrip;
		DateTime specificDate;
		bool emailVisible;

        // We always should use ILocationOrPlace interface, if it is possible, because data can be location or google place!
		ILocationOrPlace startCityPredicted = new SimpleLocationOrPlace("");
		/// <summary>
		/// Both start as empty places rather than null, because the swap command's CanExecute calls
		/// ToString on them.
		/// </summary>
		ILocationOrPlace destinationCityPredicted = new SimpleLocationOrPlace("");

		// Selected days (0: monday,... 4: friday...)
		public List<int> DaysOfWeekIndices { get; set; }

        string driverName = "";
		DateTime minDate = DateTime.Now;
		string email = "";
        
        public ILocationOrPlace StartCityPredicted
		{
			get { return startCityPredicted; }
			set
			{
				if (value != startCityPredicted)
				{
					// Swap availability depends on both cities, so each change re-evaluates it.
					startCityPredicted = value;
					OnPropertyChanged("StartCityPredicted");
					((Command)SwapCitiesCommand).ChangeCanExecute();
				}
			}
		}

		public ILocationOrPlace DestinationCityPredicted
		{
			get { return destinationCityPredicted; }
			set
			{
				if (value != destinationCityPredicted)
				{
					destinationCityPredicted = value;
					OnPropertyChanged("DestinationCityPredicted");
					((Command)SwapCitiesCommand).ChangeCanExecute();
				}
			}
		}

		public string DriverName
		{
			get { return driverName; }
			set
			{
				if (value != driverName)
				{
					driverName = value;
					OnPropertyChanged ("DriverName");
				}
			}
		}
		public int MaxFare
		{
			get { return maxFare; }
			set
			{
				if (value != maxFare)
				{
					maxFare = value;
					OnPropertyChanged ("MaxFare");
				}
			}
		}
		public bool RegularAlert
		{
			get { return regularTrip; }
			set
			{
				if (value != regularTrip)
				{
					regularTrip = value;
					OnPropertyChanged("RegularAlert");
				}
			}
		}
		public DateTime SpecificDate
		{
			get { return specificDate; }
			set
			{
				if (value != specificDate)
				{
					specificDate = value;
					OnPropertyChanged ("SpecificDate");
				}
			}
		}

		public DateTime MinDate
		{
			get { return minDate; }
			set
			{
				if (value != minDate)
				{
					minDate = value;
					OnPropertyChanged ("MinDate");
				}
			}
		}

		public string Email
		{
			get { return email; }
			set
			{
				if (value != email)
				{
					email = value;
					OnPropertyChanged ("Email");
				}
			}
		}
		public bool EmailVisible
		{
			get { return emailVisible; }
			set
			{
				if (value != emailVisible)
				{
					emailVisible = value;
					OnPropertyChanged ("EmailVisible");
				}
			}
		}
		public ICommand SwapCitiesCommand { get; private set; }
		public ICommand NewAlertCommand { get;  private set; }

		public ICommand DeleteAlertCommand { get; private set; }

		public ICommand SaveCommand { get; private set; }
		public int IntervalPickerIndex { get; set; }
		public bool IsNewAlert { get; private set; }

		public NewAlertViewModel(ErrorHandler handler, INavigation nav, ValidateHandler vhandler, Alert alert)
		{
			errorHandler = handler;
			navigation = nav;
			SwapCitiesCommand = new Command (
				() =>
				{
					// Goes through the properties so both raise change notifications and re-check
					// CanExecute.
					ILocationOrPlace tmp = DestinationCityPredicted;
					DestinationCityPredicted = StartCityPredicted;
					StartCityPredicted = tmp;
				},
				() =>
				{
					return StartCityPredicted.ToString () != "" && DestinationCityPredicted.ToString () != "";
				});
			NewAlertCommand = new Command(() =>
			{
				if(vhandler.Invoke())
				{
					// SaveAlert only fills the message, so it must run before SendAlert posts it.
					// SendAlert is not awaited, so the command returns at once.
					NewAlertMessage newmsg = new NewAlertMessage();
					SaveAlert(newmsg);
					SendAlert(newmsg);
				}
				else
				{
					errorHandler.Invoke(GUIHelperTools.ValidationErrorString);
				}
			});

			DeleteAlertCommand = new Command(() =>
			{
				// Uses the alert passed to the constructor, read when the command runs.
				DeleteAlert(alert.ID);
			});

			SaveCommand = new Command(() => {
			});

            // Show "new alert" page
		    IsNewAlert = true;
            OnPropertyChanged("IsNewAlert");
			EmailVisible = !LocalUserManager.Instance.LoggedIn;

			if (alert != null)
            {
                LoadAlert(alert);
            }
            else
            {
				// Defaults: regular alert, immediate notice (index 0), all seven days.
				RegularAlert = true;
				// Load with default settings
				IntervalPickerIndex = 0;
				OnPropertyChanged("IntervalPickerIndex");
				// Days Of week = All
                DaysOfWeekIndices = Enumerable.Range(0, 7).ToList();
	            OnPropertyChanged("DaysOfWeekIndices");
			}
        }

        void LoadAlert(Alert alert)
        {
            // If we have set the date, that means it is a specific date, otherwise it's a regular alert
            RegularAlert = alert.Params.Date == null;
            if (RegularAlert)
            {
	            DaysOfWeekIndices = Enumerable.Range(0, 7).ToList();
            }
            else
            {
                SpecificDate = alert.Params.Date.Value;
	            // A specific-date alert shows only that date's weekday.
	            DaysOfWeekIndices = GUIHelperTools.GetZeroBasedDOW(alert.Params.Date.Value.DayOfWeek);
            }

            DriverName = alert.Params.DriverName;
            StartCityPredicted = new SimpleLocationOrPlace(alert.Params.From);
            DestinationCityPredicted = new SimpleLocationOrPlace(alert.Params.To);
            // A missing fee becomes 0, which is left out of the next upload.
            MaxFare = alert.Params.MaximumFee == null ? 0 : alert.Params.MaximumFee.Value;

			// Regularity 1 maps to index 0 (immediate); any other value maps to index 1 (daily).
			// SaveAlert maps index 0 back to 1 and index 1 to 24.
			IntervalPickerIndex = alert.Regularity == 1 ? 0 : 1;

            // On iOS it works that Selected Item is updated only in page constructor, that's why we have to
            // re-load alert params in list too. If we don't do this (and PageConstructor is called every time)
            // we get back the opened informations, but all values are kept from the last load. It's sure, that 
            // it works only with callbacks in the most cases
            OnPropertyChanged("DriverName");
            OnPropertyChanged("StartCity");
            OnPropertyChanged("DestinationCity");
            OnPropertyChanged("MaxFare");
            OnPropertyChanged("IntervalPickerIndex");
            OnPropertyChanged("DaysOfWeekIndices");
        }

        private async void DeleteAlert(int id)
		{
			await ServerRequest (false, async () => 
			{
				await AlertManager.Instance.DeleteAlert (id);
				// The page closes only after the delete call returns.
				await navigation.PopAsync ();
			});
		}

		private async void SendAlert(NewAlertMessage msg)
		{
			try
			{
				IsLoading = true;
				await AlertManager.Instance.SaveAlert(msg);
				// The confirmation is awaited so it is shown before the page is popped.
				await errorHandler.Invoke(Catalog.GetString("You have successfully saved the alert!"));
				await navigation.PopAsync();
			}
			catch (Exception ex)
			{
				ex.LogServerResponse<DefaultLogFilter>();
				errorHandler.Invoke(GUIHelperTools.GetServerErrorString(ex)).Forget();
			}
			finally
			{
				IsLoading = false;
			}
		}

		private void SaveAlert(NewAlertMessage msg)
		{
			msg.Params.DriverName = DriverName;
			msg.Params.From = StartCityPredicted.GetCityOnly();
			msg.Params.To = DestinationCityPredicted.GetCityOnly();
			msg.Params.MaximumFee = MaxFare;

            // if it is a regular alert, we save the selected day. Otherwise, we save the specific dates date
            // set, the other parameter to null.
			if(RegularAlert)
			{
				// Converts the zero-based indices (0 = Monday) to the server's day numbering.
				msg.Params.DaysOfWeek = GUIHelperTools.ZeroBasedDOWToDallelinDOW(DaysOfWeekIndices);
				msg.Params.Date = null;
			}
			else
			{
				msg.Params.SetDate(SpecificDate);
                // Only one of date and weekdays is filled; the other is null and left out of the
                // JSON.
                msg.Params.DaysOfWeek = null;
			}
			// For example, index 0 gives 1 (immediate) and index 1 gives 24 (daily).
			msg.Regularity = IntervalPickerIndex == 0 ? 1 : 24;

			//If non-logged-in user, save email also
			if(EmailVisible)
			{
				msg.Email = Email;
			}
		}
    }
}
