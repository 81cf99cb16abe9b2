/*
 * A welcome carousel page that binds to itself; all three commands run StartMainApp, which marks
 * loading, resets the navigation bar, saves the welcome flag and global settings, then starts the
 * main app in driver or passenger mode.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

namespace Dallelin
{
	public partial class HomePage : CarouselPage
	{
		#region --- init ---

		public HomePage()
		{
			BackgroundColor = App.IsAndroid
				? StyleGuide.AndroidPageBackgroundColor
				: StyleGuide.IosLightAndBackgroundColor;

			// Commands are created before BindingContext and InitializeComponent because these
			// auto-properties raise no change notification, so bindings made earlier would miss
			// them.
			SkipCommand = new Command(async () => await StartMainApp(MenuMode.Passenger));
			AsDriverCommand = new Command(async () => await StartMainApp(MenuMode.Driver));
			// Skip and passenger both start passenger mode.
			AsPassengerCommand = new Command(async () => await StartMainApp(MenuMode.Passenger));

			BindingContext = this;
			InitializeComponent();

			// Named elements exist only after InitializeComponent, so labels are filled here.
			WelcomeLabel2.Text = Vernacular.Catalog.Format(
				Vernacular.Catalog.GetString("{0} is a ride sharing service to make traveling cost-effective and fun", "0: app name"),
				RegionalSettings.AppDisplayNameInApp);
			StartUsingText.Text = Vernacular.Catalog.Format(
				Vernacular.Catalog.GetString("Start using {0}", "0: app name"),
				RegionalSettings.AppDisplayNameInApp);
			WelcomeLabel1.Text = Vernacular.Catalog.Format(
				Vernacular.Catalog.GetString("Welcome in {0}", "0: app name"),
				RegionalSettings.AppDisplayNameInApp);

			ShowSettingsChooser = RegionalSettings.SingleMenuMode;
		}

		async Task StartMainApp(MenuMode menuMode)
		{
			IsLoading = true;

			DependencyService.Get<Dallelin.INavbarDecorator>().SetNavigationBarToDefault();

			LocalSettingsManager.Instance.SaveWelcomeScreenFlag();
			// Saving is awaited before StartMaster, so the main app starts only after settings are
			// written.
			await LocalSettingsManager.Instance.SaveGlobalSettings();

			await App.Instance.StartMaster(menuMode, showMenu: true);
		}

		#endregion

		#region --- properties ---

		private bool isLoading;
		public bool IsLoading
		{
			get { return isLoading; }
			set
			{
				isLoading = value;
				// Notifies on every set, even when the value is unchanged.
				OnPropertyChanged(nameof(IsLoading));
			}
		}

		private bool showSettingsChooser;
		public bool ShowSettingsChooser
		{
			get { return showSettingsChooser; }
			set
			{
				showSettingsChooser = value;
				OnPropertyChanged(nameof(ShowSettingsChooser));
			}
		}

		public ICommand SkipCommand { get; set; }
		public ICommand AsDriverCommand { get; set; }
		public ICommand AsPassengerCommand { get; set; }

		#endregion
	}
}
