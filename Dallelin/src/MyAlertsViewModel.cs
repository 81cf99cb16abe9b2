/*
 * Keeps the user's saved alerts for display. The list is loaded through AlertManager.GetAlerts
 * when the model is built and again on each Refresh. IsLoading is overridden so that ShowList and
 * ShowEmptyLabel are re-raised whenever it changes, because both depend on it as well as on the
 * alert count. Load failures are logged and reported through the error handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class MyAlertsViewModel : BaseViewModel, IRefreshable
    {
        public SmartCollection<Alert> Alerts { get; private set; }
		/// <summary>
		/// Both flags are false while loading; once loading ends, exactly one of them is true.
		/// </summary>
		public bool ShowEmptyLabel { get { return !IsLoading && Alerts.Count == 0; } }
		public bool ShowList { get { return !IsLoading && Alerts.Count != 0;  } }

		public ICommand NewAlertCommand { get; private set; }

		public override bool IsLoading
		{
			get { return base.IsLoading; }

			set
			{
				base.IsLoading = value;
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
		}

		public MyAlertsViewModel(ErrorHandler handler, INavigation navigation)
		{
			errorHandler = handler;
			Alerts = new SmartCollection<Alert>();
			OnPropertyChanged("Alerts");

			//Refresh Alert List when new alert created or deleted
			WRMessagingCenter.Subscribe<AlertManager>(this, AlertManager.AlertsChangedEvent);

			// Starts the load without awaiting it, so the constructor returns before any alerts
			// arrive.
			Refresh(null, false);

			NewAlertCommand = new Command(async () => { await navigation.PushAsync(new NewAlertPage(null)); });
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			ResetList(silentOnError);
		}

		private async void ResetList(bool silentOnError)
		{
			IsLoading = true;
			try
			{
				var result = await AlertManager.Instance.GetAlerts();
				Alerts.Reset(result);
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
			catch (Exception ex)
			{
				ex.LogServerResponse<DefaultLogFilter>();
				errorHandler.Invoke(GUIHelperTools.GetServerErrorString(ex)).Forget();
			}
			finally
			{
				// Runs even after a failure, so the flags are re-evaluated against whatever the
				// list then holds.
				IsLoading = false;
			}
		}
    }
}
