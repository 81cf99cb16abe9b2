/*
 * Drives the view of one message thread. The constructor wires the send, accept, report and
 * profile commands, subscribes to message changes and calls Refresh, which resets a refresh timer
 * and reloads the thread in the background. UpdateThreadAsync fetches the messages, marks which
 * ones the local user sent, loads car offer details when the thread has an offer, and sets the
 * reply, accept, reserve and delivery UI depending on whether the thread is a packet thread. The
 * fields caroffer and lastPacketMessage are filled by that reload and later read by the reserve
 * and accept commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Vernacular;
using Xamarin.Forms;
using Common;

namespace Dallelin
{
    public class MessagesViewViewModel : BaseViewModel, IRefreshable
    {
        public MessagesViewViewModel(ErrorHandler handler, INavigation nav, MessageThread mthread, System.Action scrollToEndAction)
        {
            errorHandler = handler;
            navigation = nav;
            thread = mthread;
            this.scrollToEndAction = scrollToEndAction;

            Messages = new Common.SmartCollection<Message>();
            OnPropertyChanged("Messages");

            SendMessage = new Command(
                async () =>
                {
                    // Only the empty string is rejected here; a whitespace-only body goes on to
                    // the privacy check and SendUserMessage.
                    if (MessageBody != "")
                        await GDPRPrivacyHelper.CheckGDPRPrivacy(navigation, AcceptContractType.message, SendUserMessage);
                    else
                        await errorHandler(Catalog.GetString("Please enter your message in the above box first!"));
                }
            );
            
            AcceptButtonVisible = false;
            AcceptCommand = new Command(async () =>
            {
                // lastPacketMessage was stored by DeterminePacketState during the last reload, and
                // this button is only made visible when that state allows accepting.
                await ServerRequest(false, async () =>
                {
                    var dataMessage = await MessageManager.Instance.AcceptDelivery(lastPacketMessage.MessageID);
                    // The reload is started without waiting for it, and the success page is then
                    // pushed with the data the server returned.
                    Refresh(null, false);
                    await navigation.PushAsync(new DeliverySuccessPage(dataMessage));
                });
            });

            ReportAbuseCommand = new Command(async () =>
            {
                await navigation.PushAsync(new ReportAbusePage(thread.PartnerID, thread.ThreadID, thread.CarOfferID));
            });

            UserProfileCommand = new Command(async () =>
            {
                UserProfilePageLoader loader = new UserProfilePageLoader();
                // The loader is filled with the partner's profile before the page is pushed, and
                // the page receives that same loader.
                await loader.PrepareData(thread.PartnerID, thread.PartnerName);
                await navigation.PushAsync(new UserProfilePage(loader));
            });

            WRMessagingCenter.Subscribe<MessageManager>(this, MessageManager.MessagesChangedEvent);
            PartnerName = thread.PartnerName;
            PartnerImage = GUIHelperTools.GetUserImageUrl(thread.PartnerName, GUIHelperTools.UserImageSize.medium);
            OnPropertyChanged("PartnerName");
            OnPropertyChanged("PartnerImage");
            // The first load runs without a sender, so Refresh resets the app-wide
            // RefreshManager's timer.
            Refresh(null, false);
        }
        
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            // A call without a sender (constructor, successful send, accept) resets the app-wide
            // RefreshManager's timer for this view model; a timer-driven call resets the timer of
            // the manager that fired it. In both cases the reload is not awaited.
            if (sender == null && App.RefreshManager != null)
            {
                App.RefreshManager.ResetRefreshTimer(this);
            }
            else
            {
                sender?.ResetRefreshTimer(this);
            }
            UpdateThreadAsync(silentOnError).Forget();
        }

        /// <summary>
        /// The message object is returned whether or not sending worked. The body is cleared and
        /// the thread reloaded only when SendApplicationMessage reports success. Exceptions are
        /// logged, not shown, and since the catch takes every exception, IsLoading is set back to
        /// false afterwards.
        /// </summary>
        async System.Threading.Tasks.Task<NewMessageMessage> SendUserMessage()
        {
            NewMessageMessage msg = null;
            IsLoading = true;
            try
            {
                string txt = MessageBody;
                msg = new NewMessageMessage(thread.PartnerName, txt, thread.CarOfferID);
                msg.ThreadID = thread.ThreadID;
                if (await MessageManager.Instance.SendApplicationMessage(msg))
                {
                    MessageBody = "";
                    OnPropertyChanged("MessageBody");
                    Refresh(null, false);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
            }
            IsLoading = false;
            return msg;
        }

        /// <summary>
        /// The server delete runs first; if it throws, both local lists stay unchanged and the
        /// exception reaches the caller, which logs and shows it. When the thread's last message is
        /// removed, the page is popped.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteMessage(Message msg)
        {
            await MessageManager.Instance.DeleteMessage(msg.MessageID);
            thread.Messages.Remove(msg);
            Messages.Reset(thread.Messages);

            if (thread.Messages.Count < 1)
                await navigation.PopAsync();
        }

        async System.Threading.Tasks.Task UpdateThreadAsync(bool silentOnError)
        {
            await ServerRequest(silentOnError, async () =>
            {
                // The thread's own message list is replaced here; the bound Messages collection is
                // only reset from it at the end of the reload, after all UI flags are set.
                thread.Messages.Reset(await MessageManager.Instance.GetMessagesInThread(thread.ThreadID));
                foreach (var item in thread.Messages)
                {
                    // IsFromMe compares the sender with the logged-in user's ID, and each
                    // message's PartnerName then becomes the display name of whoever sent it,
                    // local user or partner.
                    item.IsFromMe = (item.SenderID == LocalUserManager.Instance.LocalUser.LocalUserID);
                    if (item.IsFromMe)
                        item.PartnerName = LocalUserManager.Instance.LocalUser.LocalUserName;
                    else
                        item.PartnerName = thread.PartnerName;
                    item.NewMessageIconHelpCommand = new Command(
                        () =>
                        {
                            errorHandler(Catalog.GetString("Recipient has not read the message yet"));
                        }
                    );
                }

				LastMessageText = thread.Messages.Last().Text;
				OnPropertyChanged("LastMessageText");

                //Make sure that UI is not incomplete
                ReplyHeaderVisible = false;
                // Packet threads show a reply button and hide the inline reply box, other threads
                // do the reverse; both are hidden when answering is denied.
                ReplyButtonVisible = thread.IsPacket && !thread.AnswerIsDenied();
                ReplyVisible = !(thread.IsPacket) && !thread.AnswerIsDenied();
                OnPropertyChanged("ReplyButtonVisible");
                OnPropertyChanged("ReplyVisible");

				// Offer details are fetched only for a positive offer ID. The text prefers the
				// stops the user requested over the offer's own departure and arrival, and {2:g}
				// formats the departure time as short date plus short time.
				if (thread.CarOfferID > 0)
				{
                    try
                    {
                        caroffer = await AdManager.Instance.GetCarOfferDetails(thread.CarOfferID);
                        var dep = caroffer.Departure;
                        if (caroffer.RequestedFromStop != null)
                            dep = caroffer.RequestedFromStop;
                        var arr = caroffer.Arrival;
                        if (caroffer.RequestedToStop != null)
                            arr = caroffer.RequestedToStop;
                        CarOfferDetailsText = string.Format("{0} – {1}, {2:g}", dep.City, arr.City, dep.DateTime.Value);
                        OnPropertyChanged("CarOfferDetailsText");
                    }
                    catch (Exception ex)
                    {
                        //Expired/cancelled etc carOffer
                        if (ex.Message.Contains("Code: 7"))
                        {
                            // Keeps the text before "Code" minus the separating character; for
                            // example "Offer expired Code: 7" has "Code" at index 14 and becomes
                            // "Offer expired". Other errors are swallowed without a change, and
                            // caroffer keeps whatever an earlier reload stored.
                            CarOfferDetailsText = ex.Message.Substring(0, ex.Message.IndexOf("Code") - 1);
                            OnPropertyChanged("CarOfferDetailsText");
                        }
                    }
                }
				
				// Hidden by default; only the non-packet branch with a loaded car offer shows the
				// details again.
				CarOfferDetailsVisible = false;
				OnPropertyChanged("CarOfferDetailsVisible");

                //Packets
                if (thread.IsPacket)
				{
                    // For packet threads, DetermineDeliveryType fills the offer text and status
                    // icon, the packet icon replaces the message icon, reserving is hidden and the
                    // reply header is shown.
                    DetermineDeliveryType();

					ReplyIcon = StyleGuide.PacketDeliveryIcon;
					OnPropertyChanged("ReplyIcon");
					ReplyActionIconVisible = true;
					OnPropertyChanged("ReplyActionIconVisible");
                    ReserveCommandVisible = false;
                    OnPropertyChanged("ReserveCommandVisible");

					ReplyHeaderVisible = true;

                    MessageLuggageData relevantLuggageData = null;
                    // DeterminePacketState also writes the message to accept into
                    // lastPacketMessage by ref, which AcceptCommand later uses for its MessageID.
                    var state = thread.DeterminePacketState(true, ref relevantLuggageData, ref lastPacketMessage);
                    AcceptButtonVisible = (state == DeliveryThreadState.DeliveryThreadPassengerCanAccept);
                    OnPropertyChanged("AcceptButtonVisible");
                }
                else
				{
                    AcceptButtonVisible = false;
                    OnPropertyChanged("AcceptButtonVisible");
					ReplyIcon = "icn_message_dark.png";
					OnPropertyChanged("ReplyIcon");
                    ReplyActionIconVisible = false;
                    OnPropertyChanged("ReplyActionIconVisible");

                    if (caroffer != null)
                    {
                        try
                        {
                            // Reserving is offered only when the partner is the offer's driver;
                            // the command is rebuilt on every reload and reads caroffer when it
                            // runs.
                            ReserveCommandVisible = (caroffer.DriverUserName == thread.PartnerName);
                            OnPropertyChanged("ReserveCommandVisible");
                            ReserveCommand = new Command(async () =>
                            {
                                await HandleReserve();
                            });
                            // ReplyHeaderVisible was set false earlier in this reload and only the
                            // packet branch sets it true, so here this always yields true.
                            CarOfferDetailsVisible = !ReplyHeaderVisible;
                            OnPropertyChanged("CarOfferDetailsVisible");
                        }
                        catch (ServerException)
                        {
                            ReserveCommandVisible = false;
                            OnPropertyChanged("ReserveCommandVisible");
                        }
                    }
                    else
                    {
                        ReserveCommandVisible = false;
                        OnPropertyChanged("ReserveCommandVisible");
                    }
					OnPropertyChanged("ReserveCommand");
                }

                ReplyCommand = new Command(
                    async () =>
                    {
                        await ShowReply();
                    }
                );
                OnPropertyChanged("ReplyCommand");
                OnPropertyChanged("ReplyHeaderVisible");
                // The Messages collection is reset once all flags are set, and the scroll callback
                // then runs on the main thread after a 100 ms pause.
                Messages.Reset(thread.Messages);
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(100);
                    scrollToEndAction?.Invoke();
                });
            });
        }

        /// <summary>
        /// Looks up the driver and prepares reservation data. If phone validation is needed, the
        /// validation page is pushed with a callback that prepares the data again and opens the
        /// reservation page only when that second attempt is OK; without validation the reservation
        /// page opens directly on success. Errors in the result go to errorHandler, and exceptions
        /// are shown through the server error string.
        /// </summary>
        async System.Threading.Tasks.Task HandleReserve()
        {
            try
            {
                var user = await UserManager.Instance.GetUserFromName(caroffer.DriverUserName);
                var loader = new ReservationPageLoader();
                var newData = await loader.PrepareData(caroffer.CarOfferID);

                if ((newData as ReservationPageData).NeedsPhoneValidation)
                {
                    await navigation.PushAsync(new PhoneValidationPage(user.Phone, async () =>
                    {
                        newData = await loader.PrepareData(caroffer.CarOfferID);
                        if (!newData.OK)
                            await errorHandler(newData.ErrorMessage);
                        else
                            await navigation.PushAsync(new ReservationPage(loader, caroffer, user, user.Phone));
                    }, true));
                }
                else if (!newData.OK)
                    await errorHandler(newData.ErrorMessage);
                else
                    await navigation.PushAsync(new ReservationPage(loader, caroffer, user, user.Phone));
            }
            catch (Exception ex)
            {
                errorHandler(GUIHelperTools.GetServerErrorString(ex)).Forget();
            }
        }

        async System.Threading.Tasks.Task GotoNewMessagePage()
        {
            // After a reply the new-message page calls back with the delivery data, and the
            // success page is pushed on top without being awaited.
            await navigation.PushAsync(new NewMessagePage(
                    thread.PartnerName, true, thread, thread.ThreadID, null,
                    (dataMessage) =>
                    {
                        navigation.PushAsync(new DeliverySuccessPage(dataMessage));
                    }));
        }

        async System.Threading.Tasks.Task ShowReply()
        {
            await GDPRPrivacyHelper.CheckGDPRPrivacy(navigation, AcceptContractType.message, GotoNewMessagePage);
        }

		/// <summary>
		/// Builds DeliveryOfferText from the relevant luggage data: a label naming whose offer is
		/// shown, chosen by status, by whether the local user requested the delivery and by whether
		/// they sent the relevant message, plus a waiting note when they sent it. For example, an
		/// accepted status with Amount 20 gives "Accepted fee: 20 " followed by CurrencyNice; with
		/// no amount only the waiting note, or nothing, remains.
		/// </summary>
		void DetermineDeliveryType()
		{
            var luggageData = thread.GetRelevantLuggageData();
            if (luggageData != null)
            {
                var amIrequester = thread.GetRelevantDeliveryMessage().WasSentByMe();
				string la = ""; //last answer
				string req = "";
                if (luggageData.Status == DeliveryMessageStatus.ACCEPTED)
                    la = Catalog.GetString("Accepted fee");
                else if (thread.IAmDeliveryRequester())
                {
                    if (amIrequester)
                    {
                        // The "Offer from me" label is used only while the thread holds a single
                        // message; otherwise la stays empty.
                        if (luggageData.Amount > 0 && thread.Messages.Count == 1)
                            la = Catalog.GetString("Offer from me");
                        req = "\n" + Catalog.GetString("Waiting for driver to respond");
                    }
                    else
						la = Catalog.GetString("Last offer from driver");
                }
                else
                {
                    if (!amIrequester)
                        la = Catalog.GetString("Last offer from delivery requester");
                    else
                    {
                        if (luggageData.Amount > 0)
                            la = Catalog.GetString("Last offer from me");
                        req = "\n" + Catalog.GetString("Waiting for delivery requester to respond");
                    }
                }

                if (luggageData.Amount > 0)
                    DeliveryOfferText = String.Format(la + ": {0} {1}{2}", luggageData.Amount, luggageData.CurrencyNice, req);
                    else
                        DeliveryOfferText = req;
                OnPropertyChanged("DeliveryOfferText");
                
                // PENDING, ACCEPTED and CANCELLED/EXPIRED each get their own icon and help
                // message; any other status keeps the previous icon and help command.
                switch (luggageData.Status)
                {
                    case DeliveryMessageStatus.PENDING:
                        ReplyActionIcon = "icn_reply_dark.png";
                        IconHelpCommand = new Command(
                            () =>
                            {
                                errorHandler(Catalog.GetString("Delivery pending"));
                            }
                        );
                        break;
                    case DeliveryMessageStatus.ACCEPTED:
                        ReplyActionIcon = "icn_done_dark.png";
                        IconHelpCommand = new Command(
                            () =>
                            {
                                errorHandler(Catalog.GetString("Delivery accepted"));
                            }
                        );
                        break;
                    case DeliveryMessageStatus.CANCELLED:
                    case DeliveryMessageStatus.EXPIRED:
                        ReplyActionIcon = "icn_x_red_outline.png";
                        IconHelpCommand = new Command(
                            () =>
                            {
                                errorHandler(Catalog.GetString("Delivery cancelled/expired"));
                            }
                        );
                        break;
                }
                OnPropertyChanged("ReplyActionIcon");
                OnPropertyChanged("IconHelpCommand");
            }
            else
            {
                // Without luggage data only the red cross icon is set; the offer text and help
                // command keep their previous values.
                ReplyActionIcon = "icn_x_red_outline.png";
                OnPropertyChanged("ReplyActionIcon");
            }
        }
        
        /// <summary>
        /// Passed in by the page; its Messages list is overwritten on each reload and by
        /// DeleteMessage.
        /// </summary>
        private MessageThread thread;
		/// <summary>
		/// Set by the last successful offer fetch and read by the reserve command.
		/// </summary>
		CarOfferWithDetails caroffer;
		private System.Action scrollToEndAction;
		private Message lastPacketMessage;

        public Common.SmartCollection<Message> Messages { get; private set; }
        public string SendMessageButtonText { get; private set; } = Catalog.GetString("Send");
        /// <summary>
        /// SendMessage compares this with the empty string, and a successful send clears it.
        /// </summary>
        public string MessageBody { get; set; } = "";
        public string LastMessageText { get; set; } = "";
        public ICommand AcceptCommand { get; private set; }
        public ICommand ReplyCommand { get; private set; }
        public ICommand ReserveCommand { get; private set; }
        public ICommand IconHelpCommand { get; private set; }
        public ICommand ReportAbuseCommand { get; private set; }
        public ICommand UserProfileCommand { get; private set; }
        public string DeliveryOfferText { get; private set; }
        public string CarOfferDetailsText { get; private set; }
        public string PartnerName { get; private set; }
        public string PartnerImage { get; private set; }
        public string ReplyIcon { get; private set; }
        public string ReplyActionIcon { get; private set; }
        public bool ReplyActionIconVisible { get; private set; }
		public bool ReserveCommandVisible { get; private set; }
		public bool ReplyHeaderVisible { get; private set; }
        public bool CarOfferDetailsVisible { get; private set; }
		public double ReplyCommandWidth { get; private set; }
		public DallelinButtonType ReplyButtonType { get; private set; }
        public bool ReplyVisible { get; private set; }
        public bool ReplyButtonVisible { get; private set; }
        public bool AcceptButtonVisible { get; private set; }
        public ICommand SendMessage { get; private set; }
    }
}
