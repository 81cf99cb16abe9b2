using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// Opened by the confirmation and mail change links: exactly one of the two messages is given,
	/// and the view model starts the matching server call at once.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserConfirmationPage : DallelinPage
	{
		public UserConfirmationPage(UserConfirmationMessage confirmationMessage, MailConfirmationMessage mailConfirmMessage)
		{
			// Set before InitializeComponent so the XAML bindings find the view model at once.
			BindingContext = new UserConfirmationViewModel(confirmationMessage, mailConfirmMessage, ErrorReturned, Navigation);
			InitializeComponent();
		}
	}
}
