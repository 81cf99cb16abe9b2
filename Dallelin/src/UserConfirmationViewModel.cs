/*
 * View model for a page that confirms either a new user or a changed email address, depending on
 * which message is passed. The constructor picks the status text and Done command for that case
 * and starts the matching server call without awaiting it. That call hides the button and sets
 * IsLoading until it finishes, then shows the button again with a success or failure text.
 */
using System;
using Common;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Vernacular;
using Xamarin.Forms;
using Zen.Auth.Apple;

namespace Dallelin
{
    public class UserConfirmationViewModel : BaseViewModel
    {

        private bool isButtonVisible;
        public bool IsButtonVisible
        {
			get
			{
				return isButtonVisible;
			}
			set
			{
				if (isButtonVisible != value)
				{
					isButtonVisible = value;
					OnPropertyChanged("IsButtonVisible");
				}
			}
        }

        private string statusText;
        public string StatusText
        {
			get
			{
				return statusText;
			}
			set
			{
				if (statusText != value)
				{
					statusText = value;
					OnPropertyChanged("StatusText");
				}
			}
		}


		public ICommand DoneCommand { get; private set; }
        public UserConfirmationViewModel(UserConfirmationMessage confirmationMessage, MailConfirmationMessage mailConfirmMessage, ErrorHandler serverErrorHandler, INavigation nav)
        {
            this.navigation = nav;
            this.errorHandler = serverErrorHandler;

			// Only a null user confirmation message leads to the mail-change path.
			if (confirmationMessage != null)
			{
                StatusText = Catalog.GetString("Confirming your user, please wait");

                DoneCommand = new Command(async () =>
				{
					await Done();
				});

				ConfirmUser(confirmationMessage).Forget();

			}
			else
			{
                StatusText = Catalog.GetString("Validating email, please wait");
				DoneCommand = new Command(async () =>
				{
					await CloseEmailValidation();
				});

				ValidateMailChange(mailConfirmMessage).Forget();
			}
        }

        private async Task ConfirmUser(UserConfirmationMessage confirmationMessage)
        {
            IsLoading = true;
            IsButtonVisible = false;
            try
            {
                // Any exception from the server call, network failures included, lands in the
                // catch and shows the failure text.
                await UserManager.Instance.ConfirmUser(confirmationMessage);
                StatusText = Catalog.GetString("Confirmation successful!");
            }
            catch (Exception exc)
            {
                StatusText = Catalog.GetString("Confirmation failed!");
                // The error handler is not awaited, so the finally block shows the button again
                // while the message may still be on screen.
                errorHandler(GUIHelperTools.GetServerErrorString(exc)).Forget();
            }
            finally
            {
                IsLoading = false;
                IsButtonVisible = true;
            }
        }

		private async Task ValidateMailChange(MailConfirmationMessage confirmationMessage)
		{
			IsLoading = true;
			IsButtonVisible = false;
			try
			{
				await LocalUserManager.Instance.ConfirmUserMailAdress(confirmationMessage);
				StatusText = Catalog.GetString("Validation successful!");
			}
			catch (Exception exc)
			{
                StatusText = Catalog.GetString("Validation failed!");
                errorHandler(GUIHelperTools.GetServerErrorString(exc)).Forget();
			}
			finally
			{
				IsLoading = false;
				IsButtonVisible = true;
			}
		}

		/// <summary>
		/// Wraps navigation so a failed pop is logged and reported instead of escaping the command;
		/// Done pops without such handling.
		/// </summary>
		private async Task CloseEmailValidation()
		{
			IsLoading = true;
			try
			{
				await navigation.PopAsync();
			}
			catch (Exception exc)
			{
				Logger.LogException<DefaultLogFilter>(exc, "CloseEmailValidation");
				errorHandler(GUIHelperTools.GetServerErrorString(exc)).Forget();
			}
			finally
			{
				IsLoading = false;
			}
		}

		private async Task Done()
		{
			await navigation.PopAsync();
		}
    }
}
