/*
 * Presents a list of privacy contracts as carousel pages, one ContractModel each, and collects the
 * user's accept or reject answers. Each answer calls back into GotoNextPage, which refreshes
 * whether Continue can run and moves to the next page after a first answer. Continue validates the
 * answers, sends all of them through UserManager, then closes the page and runs the success
 * action. Back logs out for the login contract type and otherwise just closes the page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class PrivacyCarouselViewModel : BaseViewModel 
    {
        int selectedContractPage;       

        AcceptContractType ContractType;

        GDPRPrivacyList Contracts;

		Action successAction;

        public SmartCollection<ContractModel> ContractModels { get; private set; } = new SmartCollection<ContractModel>();

		#region Constructors

        public PrivacyCarouselViewModel(ErrorHandler serverErrorHandler, INavigation nav, AcceptContractType type, GDPRPrivacyList privacylist, Action onSuccessAction)
        {
            errorHandler = serverErrorHandler;

            ContractType = type;
            navigation = nav;

            successAction = onSuccessAction;

            // The second lambda is the can-execute check. Because && binds tighter than ||,
            // Continue is always enabled for types other than addressForward, invoice and message,
            // and for those three only once Validate passes.
            ContinueCommand = new Command(async () =>
            {
				if (Validate())
				{
					await TrySendResponse();
				}
				else
				{
					await errorHandler(GUIHelperTools.MustPrivacyAcceptErrorString);
				}
			}, () =>
              type != AcceptContractType.addressForward && 
              type != AcceptContractType.invoice && 
              type != AcceptContractType.message || Validate());

			BackCommand = new Command(async () =>
			{
				await TryGoBack();
			});

			BackButtonText = type == AcceptContractType.login ? Catalog.GetString("Logout").ToUpper() : Catalog.GetString("Back").ToUpper();
			ContinueButtonText = type == AcceptContractType.login ? Catalog.GetString("Continue to app").ToUpper() : Catalog.GetString("Continue").ToUpper();


            Load(privacylist);
        }

        async Task TryGoBack()
        {
			try
			{
				if (ContractType == AcceptContractType.login)
				{
					//logout
					try
					{
						LocalUserManager.Instance.LogoutUser();
						App.Instance.RestoreMainPage();
					}
					catch (Exception e)
					{
						Logger.LogException<DefaultLogFilter>(e);
						errorHandler(e.Message);
					}
				}
				else
				{
					// Popping is attempted only when the stack holds a page.
					if (navigation.NavigationStack.Count > 0)
					{
						await navigation.PopAsync();
					}
				}
			}
			catch (Exception e)
			{
				CrashTracking.HandleCrashWithReport(e);
				errorHandler(e.Message);
			}
        }

		async Task TrySendResponse()
		{

			IsLoading = true;
			try
			{
				//perform respond action async
				bool success = await UserManager.Instance.SendGDPRResponse(ContractModels.ToList());
				// A false result leaves the page open and shows no message.
				if (success)
				{
					if (navigation.NavigationStack.Count > 0)
					{
						await navigation.PopAsync();
					}
					//do success actions
					successAction?.Invoke();
				}
			}
			catch (Exception e)
			{
				CrashTracking.HandleCrashWithReport(e);
				errorHandler(e.Message);
			}
			finally {
				IsLoading = false;
			}
		}

		#endregion

		bool Validate()
		{
			// A rejected optional contract passes, a rejected compulsory one fails, and any
			// unanswered contract fails whatever its mode. An empty list passes.
			bool everythingAcceptedOrNotCompulsoryRequired = true;
			foreach (var model in ContractModels)
			{
				if (model.AcceptanceMode == ContractAcceptanceMode.Compulsory)
				{
					if (!(model.IsAccepted == AcceptedEnum.Accepted))
					{
						everythingAcceptedOrNotCompulsoryRequired = false;
						break;
					}
				}
			}

			//every compulsory accepted now
			bool anyNotAnswered = ContractModels.Any(cr => cr.IsAccepted == AcceptedEnum.Unselected);

			return everythingAcceptedOrNotCompulsoryRequired && !anyNotAnswered;
		}

        public void Load(GDPRPrivacyList list)
        {            
			// A null list is ignored, so the carousel keeps its existing models.
			if (list != null)
			{
				//only if the list is not null, otherwise the dependent list remains active and connected to carousel, so no binding error                

				Contracts = list;

				var contractViewModelList = Contracts.Select(c => new ContractModel(c, LinkClick, GotoNextPage)).ToList();

				ContractModels.Reset(contractViewModelList);
			}
        }

		void LinkClick(string url)
		{
			//autodetect if needed
			if (!url.Contains("?iframe=1"))
			{
				url = url + "?iframe=1";
			}

			//fire url click
			GUIHelperTools.DisplayWebInNewPage(navigation, "", url);
		}

		async Task GotoNextPage(AcceptedChangedEventArgs args)
		{
			//main viewmodel needs to know about state changes
			ContinueCommand.ChangeCanExecute();

			// Advances only on the first answer to a page; changing an existing answer stays put.
			// On the last page, such as index 2 of 3, there is nothing to advance to.
			if (args.OldValue == AcceptedEnum.Unselected && args.OldValue != args.NewValue)
			{
                //not last page
				if (this.SelectedContractPage < ContractModels.Count - 1)
				{
					await Task.Delay(650);
					this.SelectedContractPage += 1;
				}
			}
		}

		public int SelectedContractPage
		{
			get { return selectedContractPage; }
			set
			{
				if (value != selectedContractPage)
				{
					selectedContractPage = value;
					OnPropertyChanged(nameof(SelectedContractPage));
				}
			}
		}

		#region Databinding

		public string BackButtonText { get; private set; }

		public string ContinueButtonText { get; private set; }

		public Command ContinueCommand { get; private set; }

		public ICommand BackCommand { get; private set; }

		#endregion
    }
}
