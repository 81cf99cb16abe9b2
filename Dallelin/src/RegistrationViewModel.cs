/*
 * Drives the sign-up page. RegisterCommand checks the form through the page's validation delegate
 * and the privacy checkbox, then starts Register. Register validates locally, calls the server,
 * and on success logs in and pops the page. Server field errors are turned into the *Invalid flags
 * by HandleServerErrorAndSetBadFields. The Facebook command instead pushes PrivacyPage with a
 * callback that runs after login. Errors are shown through the ErrorHandler passed in.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	public class RegistrationViewModel : BaseViewModel
	{
		/// <summary>
		/// Extra detail appended to the validation message; the empty string means there is none.
		/// </summary>
		internal string InvalidDescription = "";
		public ICommand RegisterCommand { private set; get; }
        public ICommand LoginFacebookCommand { private set; get; }
		public string UserName {get;set;}
		public string Password{get;set;}
		public string Password2{get;set;}
        public string Firstname{get;set;}
        public string Lastname{get;set;}
        public string Email{get;set;}
		public bool FirstnameInvalid{get;set;}
		public bool LastnameInvalid{get;set;}
		public bool UserNameInvalid{get;set;}
		public bool PasswordInvalid{get;set;}
		public bool Password2Invalid{get;set;}
		public bool EmailInvalid{get;set;}
		public UserGender Gender{get;set;}
        public bool PrivacyAccepted { get; set; }
        public string PrivacyText { private set; get; }


		public RegistrationViewModel (string username, ErrorHandler serverErrorHandler, INavigation nav, ValidateHandler vhandler)
		{
			errorHandler = serverErrorHandler;
			navigation = nav;

            RegisterCommand = new Command(async () =>
                {
				    // Page-side validation runs first; InvalidDescription is added only when it is
				    // non-empty.
				    if(!vhandler())
					{
						if (InvalidDescription != "")
							await serverErrorHandler(GUIHelperTools.ValidationErrorString + "\n" + InvalidDescription);
						else
							await serverErrorHandler(GUIHelperTools.ValidationErrorString);
						return;
					}
					if(!PrivacyAccepted)
					{
						await serverErrorHandler(GUIHelperTools.MustRegisterPrivacyAcceptErrorString);
						return;
					}
					// Register is async void and is not awaited, so the command completes before
					// registration ends.
					Register(serverErrorHandler, nav);
				});
            LoginFacebookCommand = new Command(async () =>
                {
                    // Request authorization to track the users activity
                    IAppTrackingTransparency tracking = DependencyService.Resolve<IAppTrackingTransparency>();
                    // The tracking prompt is shown only while the permission is still undecided.
                    if(await tracking.CheckStatusAsync() == TrackingStatus.NotDetermined)
                    {
                        await tracking.ShowTrackingPrompt();
                    }

                    // Runs after a successful login on PrivacyPage: it pops the registration page,
                    // re-checks GDPR with force, and sends analytics only if GDPR was accepted.
                    Action afterSuccessLogin = async () =>
                    {
                        await navigation.PopAsync();
                        var gdprAccepted = await App.Instance.CheckGDPR(force: true);
                        //facebook, firebase start
                        if (gdprAccepted)
                        {
                            IAnalyticsHandler analytics = DependencyService.Get<IAnalyticsHandler>();
                            analytics.FacebookCompletedRegistration("facebook");
                            analytics.FirebaseCompletedRegistration("facebook");
                        }
                    };

                    await navigation.PushAsync(new PrivacyPage(true, afterSuccessLogin));
                }, 
                () => !IsLoading);
            UserName = username;
			Gender = UserGender.UnSpecified;
			OnPropertyChanged ("UserName");
			OnPropertyChanged ("Gender");
			PrivacyText = GUIHelperTools.RegisterPrivacyString;
			OnPropertyChanged("PrivacyText");
			PrivacyAccepted = false;
			OnPropertyChanged("PrivacyAccepted");
		}

		private async void Register(ErrorHandler serverErrorHandler, INavigation nav)
		{
            // Request authorization to track the users activity
            IAppTrackingTransparency tracking = DependencyService.Resolve<IAppTrackingTransparency>();
            if(await tracking.CheckStatusAsync() == TrackingStatus.NotDetermined)
            {
                await tracking.ShowTrackingPrompt();
            }

			String errs;
			// Local checks run before any server call, and their message is shown as given.
			if(!LocalUserManager.Instance.CheckUser(UserName, Password, Password2, Firstname, Lastname, Email, Gender, out errs))
			{
				Common.TaskExtensions.Forget(serverErrorHandler(errs));
				return;
			}
			bool registerSuccessful = false;
			IsLoading = true;
			// Az előre integer, mert ha a regisztráció nem sikerült, akkor regisztrált == 0, aktiválnia kell
			int registered = -1;
			try
			{
                // Clears all field flags before the request, so errors from an earlier attempt do
                // not remain.
                HandleServerErrorAndSetBadFields(null);
				// The returned value is saved together with the credentials for later
				// confirmation; the comment above describes what 0 means.
				registered = await LocalUserManager.Instance.RegisterUser(UserName, Password, Firstname, Lastname, Email, Gender);
				LocalUserManager.Instance.SaveUserForConfirmation(UserName, Password, registered);
                IAnalyticsHandler analytics = DependencyService.Get<IAnalyticsHandler>();
                analytics.FacebookCompletedRegistration("email");
                analytics.FirebaseCompletedRegistration("email");

				// Set before login, so if LoginUser throws, the error is shown and the page is
				// still popped.
				registerSuccessful = true;
				await LocalUserManager.Instance.LoginUser(UserName, Password);

			}
			catch(ServerDetailedException<ServerErrorResponseType2> serr)
			{
                // A detailed server error marks the offending fields and also shows the general
                // message.
                HandleServerErrorAndSetBadFields(serr.ExceptionDetail);
				Common.TaskExtensions.Forget(serverErrorHandler(GUIHelperTools.GetServerErrorString(serr)));
			}
			catch(Exception ex)
			{
				Common.TaskExtensions.Forget(serverErrorHandler(GUIHelperTools.GetServerErrorString(ex)));
			}
			finally
			{
				IsLoading = false;
			}
			if(registerSuccessful)
			{
				await navigation.PopAsync();
			}
		}
        /// <summary>
        /// A null error clears every flag. Otherwise each flag is true if at least one detail
        /// carries its field id.
        /// </summary>
        private void HandleServerErrorAndSetBadFields(ServerErrorResponseType2 error)
        {
            if (error == null)
            {
                FirstnameInvalid = false;
                LastnameInvalid = false;
                EmailInvalid = false;
                UserNameInvalid = false;
                PasswordInvalid = false;
                Password2Invalid = false;
            }
            else
            {
                var errorList = error.Error.ErrorDetailList;
                var e = errorList.Count(er => er.FieldId == "userbase_login");
                UserNameInvalid = e > 0;
                e = errorList.Count(er => er.FieldId == "userbase_email");
                EmailInvalid = e > 0;
                e = errorList.Count(er => er.FieldId == "userbase_surname");
                FirstnameInvalid = e > 0;
                e = errorList.Count(er => er.FieldId == "userbase_lastname");
                LastnameInvalid = e > 0;
                e = errorList.Count(er => er.FieldId == "userbase_password");
                PasswordInvalid = e > 0;
                // Mirrors PasswordInvalid, because no separate field id is checked for the
                // confirmation box.
                Password2Invalid = PasswordInvalid;
            }
            UpdateProperties();
        }
        /// <summary>
        /// The *Invalid flags are plain auto-properties, so their changes have to be raised here
        /// for bindings to update.
        /// </summary>
        internal void UpdateProperties()
        {
            OnPropertyChanged("FirstnameInvalid");
            OnPropertyChanged("LastnameInvalid");
            OnPropertyChanged("EmailInvalid");
            OnPropertyChanged("UserNameInvalid");
            OnPropertyChanged("PasswordInvalid");
            OnPropertyChanged("Password2Invalid");
        }
	}
}
