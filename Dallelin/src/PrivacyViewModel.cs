/*
 * Puts a privacy checkbox in front of Facebook login or page dismissal. The command shows an error
 * until PrivacyAccepted is true. It then either starts the platform Facebook login, whose success
 * handler logs in through LocalUserManager inside ServerRequest and dismisses the page, or it
 * dismisses the page directly.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	public class PrivacyViewModel : BaseViewModel
	{
		#region Properties

        public ICommand LoginFacebookCommand { get; private set; }

        public bool PrivacyAccepted { get; set; }

        public string PrivacyText { get; private set; }

        #endregion

        IFacebookInterface facebookProvider;

		System.Action loginSuccessfulCallback;

        #region Constructors

        public PrivacyViewModel(ErrorHandler handler, INavigation nav, System.Action fbLoginSuccesfulCallback, bool doFacebookLogin)
        {
			errorHandler = handler;
			navigation = nav;

			facebookProvider = DependencyService.Get<IFacebookInterface>();
            loginSuccessfulCallback = fbLoginSuccesfulCallback;

            LoginFacebookCommand = new Command(async () =>
            {
				if (!PrivacyAccepted)
				{
					await errorHandler(GUIHelperTools.MustRegisterPrivacyAcceptErrorString);
				}
				else
				{
					if (doFacebookLogin)
					{
						facebookProvider.StartLogin(DoFacebookLogin, FacebookFailedLogin);
					}
					else
					{						
						await DismissPage();
					}
				}
			}, () => !IsLoading);

			//extra required settings
            PrivacyText = GUIHelperTools.RegisterPrivacyString;
			OnPropertyChanged(nameof(PrivacyText));

			// Starts unchecked, so the user must tick it before the command proceeds.
			PrivacyAccepted = false;
			OnPropertyChanged(nameof(PrivacyAccepted));
        }


        /// <summary>
        /// Receives the credentials from the Facebook provider. Login and dismissal run as one
        /// callback, so dismissal follows only a login that completed.
        /// </summary>
        public async void DoFacebookLogin(string facebookUser, string facebookPass)
        {
            Func<System.Threading.Tasks.Task> callback = async () =>
            {
                await LocalUserManager.Instance.LoginFBUser(facebookUser, facebookPass);

				await DismissPage();
            };
            await ServerRequest(false, callback);
        }

		async System.Threading.Tasks.Task DismissPage()
		{
			//leaving page again, and calling the callback so the underlying page can refresh its data
			if (loginSuccessfulCallback != null)
			{
				await navigation.PopAsync();
				loginSuccessfulCallback();
			}
		}

        public void FacebookFailedLogin(string errorString)
        {
			errorHandler(errorString);            
        }

        #endregion
    }
}
