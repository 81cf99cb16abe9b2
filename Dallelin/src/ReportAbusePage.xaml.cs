/*
 * Collects a report about another user and sends it to the server. The page builds the view model
 * and passes in its own Validate and ErrorReturned as callbacks. SendCommand needs a chosen reason
 * and at least 10 characters of text. Only then does SendRequest pass the ids, block flag, text
 * and reason string to UserManager.Instance.ReportUser. It then shows a message and pops the page.
 */
using System;
using Xamarin.Forms;
using Vernacular;
using Common;

namespace Dallelin
{
	public class ReportAbuseViewModel : BaseViewModel
	{
		private int OfferId;
		private int messageThreadId;
		private int userid;
		private bool blockSender;
		/// <summary>
		/// -1 means no reason is chosen, and SendCommand will not send until it is 0 or more.
		/// </summary>
		private int reasonIndex  = -1;

		public string ReasonText { get; set; } = "";

		public ReportAbuseViewModel (ErrorHandler handler, INavigation nav, ValidateHandler vhandler,int otheruserid,int threadid,int offerId)
		{
			this.navigation = nav;
			this.errorHandler = handler;
			this.OfferId = offerId;
			this.messageThreadId = threadid;
			this.userid = otheruserid;

			SendCommand = new Command(async () => {
				if (this.ReasonIndex >-1){
				if (vhandler()) {
						await SendRequest();
					} else {
						await errorHandler(GUIHelperTools.ValidationErrorString);
					}
				}else{
					await errorHandler(Catalog.GetString("Please choose the reason for your report and describe it (at least 10 charachters)"));
				}

			});
			this.ReasonIndex = -1;
		}
		private async System.Threading.Tasks.Task<bool> SendRequest()
		{
			IsLoading = true;
			try
			{
				var user = await LocalUserManager.Instance.GetUserServerData();

				await UserManager.Instance.ReportUser(
					user.Email,
					this.userid,
					this.messageThreadId,
					this.OfferId,
					this.BlockSender,
					this.ReasonText,
					GetDeleteReason());
				await errorHandler(Catalog.GetString("Successful operation!"));
				await navigation.PopAsync();

			}
			catch (Exception e)
			{
				Logger.LogServerResponse<DefaultLogFilter>(e);
				// This is not awaited, so finally clears IsLoading without waiting for the
				// message.
				errorHandler(e.Message).Forget();
			}
			finally
			{
				IsLoading = false;
			}

			return true;
		}

		/// <summary>
		/// Maps ReasonIndex 0 to 6 to a fixed reason text. Any other index, -1 included, gives an
		/// empty string.
		/// </summary>
		private string GetDeleteReason() {
			switch (this.reasonIndex) {
				case 0:
					return "Egyéb";
				case 1:
					return "Valóságtól eltérő ár";
				case 2:
					return "Nem elérhető felhasználó";
				case 3:
					return "Nem indul a járat";
				case 4:
					return "Üzleti hirdetés üzleti csomag nélkül";
				case 5:
					return "Embercsempész-gyanús felhasználó";
				case 6:
					return "Valótlan adatok";
				default:
					return "";
			}
		}

		public bool BlockSender { 
			get{ return this.blockSender; } 
			set { 
				this.blockSender = value;
				OnPropertyChanged ("BlockSender");
			}
		}

		public int ReasonIndex { 
			get {
				return reasonIndex;
			}
			set {
				// Change notification fires only when the value actually differs.
				if (value != this.reasonIndex) {
					this.reasonIndex = value;
					OnPropertyChanged ("ReasonIndex");
				}
			}
		}
		public Command SendCommand { private set; get; }
	
}

	public partial class ReportAbusePage : DallelinPage
	{
		ReportAbuseViewModel viewModel;

		public ReportAbusePage (int otheruserid,int threadid,int offerid)
		{
		   // The view model is built before InitializeComponent so the XAML finds its
		   // BindingContext in place.
		   BindingContext = viewModel = new ReportAbuseViewModel (new ErrorHandler (ErrorReturned),Navigation,new ValidateHandler(Validate),otheruserid,threadid,offerid);
			InitializeComponent ();
			this.RGroup.SelectedIndex = -1;
		}

		private bool Validate() {
			var retval = false;
			// retval marks an error: a null text, or one of 9 characters, sets HasError and makes
			// Validate return false.
			retval = this.viewModel.ReasonText == null || this.viewModel.ReasonText.Length < 10;
			ReasonEntry.HasError = retval;
			return (!retval);	// this is not a typo!
		}
	}
}
