/*
 * Runs a login screen. It exposes commands for credential login, registration, Facebook and Apple
 * sign-in, and a password-reset web page, and every command except credential login is disabled
 * while IsLoading is true. Credential login checks the validation delegate and then calls DoLogin.
 * Apple sign-in goes through a privacy page, after which the provider returns either fresh sign-in
 * data (StartAppleLogin) or a stored credential (GotPassword, then DoLogin). Login paths reach
 * DismissPage, which pops the page and runs the constructor's callback; the Facebook and Apple
 * paths then run the GDPR check and record a completed registration in analytics when it returns
 * true.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using System.Threading.Tasks;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class LoginViewModel : BaseViewModel
	{
		public ICommand LoginCommand { get; private set; }
		public ICommand GoToRegisterCommand { get; private set; }
		public ICommand LoginFacebookCommand { get; private set; }
		public ICommand LoginAppleCommand { get; private set; }
		public ICommand ForgotPasswordCommand { get; private set; }
	

		public string UserName { get; set; }
		public string Password { get; set; }
		public bool HasAppleSignIn { get; private set; }
		
		/// <summary>
		/// DismissPage invokes this after login; when it is null, DismissPage neither pops nor
		/// calls anything.
		/// </summary>
		private Action loginSuccessfulCallback;
		public bool ForgotPasswordCommandVisible { get; private set; }
		public LoginViewModel(ErrorHandler handler, INavigation nav, ValidateHandler vhandler, Action callback)
		{
			this.loginSuccessfulCallback = callback;
			this.errorHandler = handler;
			this.navigation = nav;
			// These setters are private auto-properties, so each value is announced by hand right
			// after it is set.
			ForgotPasswordCommandVisible = RegionalSettings.HasForgotPasswordPage;
			OnPropertyChanged(nameof(ForgotPasswordCommandVisible));
			HasAppleSignIn = DependencyService.Get<IAppleSignInProvider>().AppleSignInSupported();
			OnPropertyChanged(nameof(HasAppleSignIn));

			LoginCommand = new Command(async () =>
			{
				// When vhandler returns false, the server is not contacted and the generic
				// validation error string is shown instead.
				if (vhandler())
				{
					await DoLogin();
				}
				else
				{
					await handler(GUIHelperTools.ValidationErrorString);
				}
			});
			
			ForgotPasswordCommand = new Command(async () =>
			{
				await ShowForgotPassword();
			}, ()=> { return !IsLoading; });

			this.GoToRegisterCommand = new Command(() => {
				// The current UserName is handed to the registration page.
				nav.PushAsync(new RegistrationPage(UserName));
			}, ()=> {
				return !IsLoading;
			});

			this.LoginFacebookCommand = new Command(async () =>
			{
				var tracking = DependencyService.Resolve<IAppTrackingTransparency>();
				// The prompt appears only while the status is NotDetermined, so a user who has
				// already answered is not asked again.
				if (await tracking.CheckStatusAsync () == TrackingStatus.NotDetermined) {
					await tracking.ShowTrackingPrompt ();
				}
				await nav.PushAsync(new PrivacyPage(true, async () =>
				{
					await CloseAndStartRegistration();
				}));
			}, () => { return !IsLoading; });
			
			this.LoginAppleCommand = new Command(async() => {
					
					var tracking = DependencyService.Resolve<IAppTrackingTransparency>();
					if (await tracking.CheckStatusAsync () == TrackingStatus.NotDetermined) {
						await tracking.ShowTrackingPrompt ();
					}
					await navigation.PushAsync(new PrivacyPage(false, () =>
					{
						// The provider reports back through three callbacks: fresh sign-in data, a
						// stored credential, or an error string.
						DependencyService.Get<IAppleSignInProvider>().StartAppleSignin(this.OnAppleLogin, this.GotPassword, this.OnError);
					}));
				
			}, () => { return !IsLoading; });
		}

		private void OnAppleLogin(Zen.Auth.Apple.AppleSignInData data)
		{
			// This callback returns void, so the login task is passed to Forget rather than
			// awaited.
			this.StartAppleLogin(data).Forget();
		}

		private void OnError(string err)
		{
			
		}

		private void GotPassword(Zen.Auth.Apple.AppleStoredCredentialData data)
		{
			// The stored credential fills the same fields the form uses, so DoLogin proceeds as if
			// the user had typed them.
			this.UserName = data.UserName;
			this.Password = data.Password;
			DoLogin().Forget();
		}

		private async Task CloseAndStartRegistration()
		{
			await DismissPage();
			if (await App.Instance.CheckGDPR(true))
			{
				var analytics = DependencyService.Get<IAnalyticsHandler>();
				analytics.FacebookCompletedRegistration("facebook");
				analytics.FirebaseCompletedRegistration("facebook");
			}
		}

		public async Task StartAppleLogin(Zen.Auth.Apple.AppleSignInData data)
		{
			bool failed = false;
			Exception ex = null;
			IsLoading = true;
			try
			{
				await LocalUserManager.Instance.LoginAppleUser(data);
			}
			catch (Exception e)
			{
				Logger.LogServerResponse<DefaultLogFilter>(e);
				ex = e;
				failed = true;
			}
			finally
			{
				// Resetting IsLoading in finally lets the other commands become executable again
				// even when the login throws.
				IsLoading = false;
			}
			if (ex != null)
			{
				// An empty email gets a fixed recovery message; any other failure gets a message
				// derived from the exception.
				if (String.IsNullOrEmpty(data.Email))
				{
					await errorHandler("You already have an account in Dallelin/Melrera but it is incomplete and must be recovered. Please remove this app from \"Apps using your Apple ID.\" in Apple Settings -> Apple ID -> Password & Security and try again.");
				}
				else
				{
					await errorHandler(GUIHelperTools.GetServerErrorString(ex));
				}
			}
				
			// Only a successful login goes on to dismiss the page and run the GDPR and analytics
			// steps.
			if (!failed)
			{
				await CloseAndStartRegistration();
			}
		}

		public async Task DoLogin()
		{
			
			var tracking = DependencyService.Resolve<IAppTrackingTransparency>();
			if (await tracking.CheckStatusAsync () == TrackingStatus.NotDetermined) {
				await tracking.ShowTrackingPrompt ();
			}
			
			await ServerRequest(false, 
							    async () => { await LocalUserManager.Instance.LoginUser(UserName, Password); });
			
			// This runs only after the login request's task has completed.
			await DismissPage();

			await Task.Delay(1000);
			bool loginSuccess = true;
			await ServerRequest(true, async () => {
				loginSuccess = !await App.Instance.CheckGDPR(true);
			});
		}
	
		private async Task DismissPage()
		{
			if (loginSuccessfulCallback != null)
			{
				// The page is popped only when another page lies beneath it; with a stack count of
				// 1, the callback runs without a pop.
				if(this.navigation.NavigationStack.Count > 1)
				{
					await this.navigation.PopAsync();
				}
				loginSuccessfulCallback();
			}
		}

		private async Task ShowForgotPassword()
		{
			// Opens the server's password reminder page under GeneralBaseUrl with iframe=1, titled
			// with the localized "Forgot password" string.
			await GUIHelperTools.DisplayWebInNewPage(
				navigation,
				Catalog.GetString("Forgot password"),
				$"{ServerCommunicator.Instance.GeneralBaseUrl}/user/passwordreminder.php?iframe=1",
				null
			);
		}
	}
}
