/*
 * Backs a paged list of message threads. The constructor stores the handler, navigation and
 * loader, subscribes to message changes and starts a first reset; afterwards Refresh and LoadMore
 * fetch pages through GetPageData. RefreshMessages replaces the collection on a reset and appends
 * to it otherwise, updating maxPage from the total result count. ShowList and ShowEmptyLabel are
 * derived from IsLoading and the thread count, so a change to either raises both notifications.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Vernacular;
using Common;

namespace Dallelin
{
    public class MessageThreadsViewModel : PagedBaseViewModel<MessageThreadsPageData>, IRefreshable
    {
        public MessageThreadsViewModel(ErrorHandler handler, INavigation nav, IPageLoader loader)
        {
            errorHandler = handler;
            navigation = nav;
            pageLoader = loader;

            Threads = new Common.SmartCollection<MessageThread>();
            
            NewMessageCommand = new Command(
                async () =>
                {
                    // The new-message page, with an empty recipient name, is pushed only from
                    // inside the GDPR privacy check callback.
                    await GDPRPrivacyHelper.CheckGDPRPrivacy(navigation, AcceptContractType.message, async () =>
                    await navigation.PushAsync(new NewMessagePage(""))
                    );
                }
            );

            WRMessagingCenter.Subscribe<MessageManager>(this, MessageManager.MessagesChangedEvent);
            // The first load is started without being awaited, so the constructor returns before
            // any data arrives.
            ResetList(false).Forget();
        }

        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            sender?.ResetRefreshTimer(this);
            ResetList(silentOnError).Forget();
        }

        protected override async System.Threading.Tasks.Task<bool> ResetList(bool silentOnError)
	    {
            // Paging restarts at page 0. When nobody is logged in, the list is left as it is and
            // true is returned.
            currentPage = 0;
            maxPage = 0;
            if (LocalUserManager.Instance.LoggedIn)
	            return await RefreshMessages(true, silentOnError);
		        return true;
	    }

        public async System.Threading.Tasks.Task<bool> LoadMore()
        {
            // The page only advances while currentPage is below the maxPage computed by the last
            // successful fetch; otherwise nothing is fetched and true is returned.
            if (currentPage < maxPage)
            {
                currentPage++;
                return await RefreshMessages(false, false);
            }
            return true;
        }

		async System.Threading.Tasks.Task<bool> RefreshMessages(bool reset, bool silentOnError)
		{
            var data = await GetPageData(reset);
            if (data.OK)
                maxPage = GUIHelperTools.SearchResultCountToPageCount(data.ResultList.Count, 10);
            else
            {
                if (!silentOnError)
                    await errorHandler(data.ErrorMessage);
                // A failed fetch still returns true and leaves the existing threads untouched; the
                // error is shown only when silentOnError is false.
                return true;
            }

            if (reset)
				Threads.Reset(data.ResultList.Data);
            else
                Threads.AddRange(data.ResultList.Data, false);
            OnPropertyChanged("ShowList");
            OnPropertyChanged("ShowEmptyLabel");
            return true;
		}

        public override bool IsLoading
        {
            get
            {
                return base.IsLoading;
            }
            set
            {
                base.IsLoading = value;
                OnPropertyChanged("ShowList");
                OnPropertyChanged("ShowEmptyLabel");
            }
        }

        public ICommand NewMessageCommand { get; private set; }
        public Common.SmartCollection<MessageThread> Threads { get; private set; }

        public bool ShowEmptyLabel
        {
            get
            {
                return !IsLoading && Threads.Count == 0;
            }
        }

        public bool ShowList
        {
            get
            {
                return !IsLoading && Threads.Count != 0;
            }
        }
    }
}
