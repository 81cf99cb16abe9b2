/*
 * Drives the compose page for a chat message that may carry a packet delivery offer. The
 * constructor derives a DeliveryThreadState from the packet thread and the offer flag. That state
 * then decides the currency, the offer texts, which controls are visible or editable and what the
 * send button does. The commands all go through TrySendWithPackage with a NewMessagePageAction,
 * which builds and sends the message via SendUserMessage, confirms through the error handler, pops
 * the page and notifies the caller. luggageData and lastPacketMessage are filled once by
 * DeterminePacketState and read later when sending or accepting.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Media.Abstractions;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class NewMessageViewModel : BaseViewModel
    {
        #region Properties

        public ICommand SendMessage { get; private set; }
        public ICommand AcceptCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        public ICommand PasteLastMessageCommand { get; private set; }

        public ICommand PasteLastMessageInfoCommand { get; private set; }

        public string Receiver { get; set; }

        public string MessageBody { get; set; }

        public string SendMessageButtonText { get; private set; }

        public string MessageBodyPlaceHolder { get; private set; }

        public string MessageHelpPlaceHolder { get; private set; }

		public bool MessageHelpPlaceHolderVisible { get; private set; }

		public bool SendButtonVisible { get; private set; }

		public bool PasteLastMessageVisible { get; private set; }

		public bool DeliveryOffer { get; set; }

		public bool AcceptButtonVisible { get; set; }

		public bool CancelButtonVisible { get; set; }

		public bool OfferAmountEnabled { get; set; }

		public bool DeliveryOfferAmountVisible { get; set; }

		public string OfferCurrency { get; set; }

		public string OfferDescription { get; set; }

		public string OfferText { get; set; }

        string offerAmount = "";
		public string OfferAmount
		{
			get { return offerAmount; }
			set
			{
				if (value != offerAmount)
				{
					offerAmount = value;
					OnPropertyChanged(nameof(OfferAmount));
				}
			}
		}

		#endregion

        #region Constructors

		/// <summary>
		/// Copied into the ThreadID of every outgoing message.
		/// </summary>
		int threadID;
		MessageThread packetMessageThread;
		/// <summary>
		/// Filled by DeterminePacketState. TrySendWithPackage needs it to accept a delivery and
		/// skips accepting when it is null.
		/// </summary>
		Message lastPacketMessage;
		/// <summary>
		/// Currency code sent with offers; a blank value is sent instead when rejecting.
		/// </summary>
		string currency;

		MessageLuggageData luggageData;

		CarOfferWithDetails carofferData;

		Action<DriverDataMessage> deliveryAcceptedCallback;

		public DeliveryThreadState messageThreadState;

        //userThreadID equals either messageOriginID or messageID to reply with, being the initial message id
		public NewMessageViewModel(ErrorHandler handler, INavigation nav, ValidateHandlerForNewMessage vhandler, string receivingUser, int userthreadID, SentCallback callback, bool packetOffer, MessageThread packetMessageThread, CarOfferWithDetails carofferData, Action<DriverDataMessage> deliveryAcceptCb = null)
        {
			errorHandler = handler;

			deliveryAcceptedCallback = deliveryAcceptCb;

            this.packetMessageThread = packetMessageThread;
			this.carofferData = carofferData;

			navigation = nav;

			threadID = userthreadID;

			Receiver = receivingUser;

			OnPropertyChanged(nameof(Receiver));

			try
			{
				//determine packet thread state
				if (packetMessageThread == null)
				{
					// Without a packet thread there is nothing to inspect, so the offer flag alone
					// chooses between a new request and a plain message.
					messageThreadState = packetOffer ? DeliveryThreadState.NewDeliveryRequest : DeliveryThreadState.NoDeliveryRequest;
				}
				else
				{
					// Also returns the thread's luggage data and latest packet message through the
					// ref arguments.
					messageThreadState = packetMessageThread.DeterminePacketState(packetOffer, ref luggageData, ref lastPacketMessage);
				}

				DeliveryOffer = messageThreadState != DeliveryThreadState.NoDeliveryRequest;
				OnPropertyChanged(nameof(DeliveryOffer));

				if (messageThreadState != DeliveryThreadState.NoDeliveryRequest)
				{
					AcceptButtonVisible = false;
					CancelButtonVisible = messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept;

					// Precedence is default, then car offer, then luggage data. For example, a
					// default of EUR, a car offer in USD and luggage data in CHF end as CHF.
					currency = LocalSettingsManager.Instance.GlobalSettings.DefaultCurrency;

					if (carofferData != null && !string.IsNullOrEmpty(carofferData.Currency))
					{
						currency = carofferData.Currency;
					}

					if (luggageData != null && !string.IsNullOrEmpty(luggageData.Currency))
					{
						currency = luggageData.Currency;
					}

					// The displayed currency prefers the luggage data's readable currency text and
					// falls back to the code.
					OfferCurrency = (luggageData != null && !string.IsNullOrEmpty(luggageData.CurrencyNice)) ? luggageData.CurrencyNice : currency;

					OnPropertyChanged(nameof(OfferCurrency));

					if (luggageData != null)
					{
						// A zero or negative amount leaves the field empty rather than showing 0.
						OfferAmount = luggageData.Amount > 0 ? luggageData.Amount.ToString() : "";


						if (messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept)
						{
							OfferText = Catalog.GetString("Offer amount:");
						}
						else if (messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCanAccept)
						{
							OfferText = Catalog.GetString("Offer amount:");
						}
						else if (messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCannotAccept)
						{
							OfferText = Catalog.GetString("Driver rejected offer");
						}

					}
					else
					{
						// Without luggage data the user is making the first offer, which is
						// labelled as optional.
						OfferText = Catalog.GetString("My offer (not required):");
					}


					OnPropertyChanged(nameof(OfferText));


					OfferDescription = Catalog.GetString("DeliveryContantDetailsOnlyAfterAccepting");

					if (messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCanAccept || messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCannotAccept
                        || messageThreadState == DeliveryThreadState.NewDeliveryRequest)
					{
						// Passenger-side and new-request states get the passenger disclaimer after
						// a blank line, and driver-can-accept gets the driver one. Any other state
						// keeps only the base text.
						OfferDescription += "\n\n";

						OfferDescription += Catalog.Format(Catalog.GetString("DeliveryDisclaimerForPassenger {0}", "0 is app name"), RegionalSettings.AppDisplayNameInApp);
					}
					else if (messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept)
					{
						OfferDescription += "\n\n";

						OfferDescription += Catalog.Format(Catalog.GetString("DeliveryDisclaimerForDriver {0}", "0 is app name"), RegionalSettings.AppDisplayNameInApp);
					}

					OnPropertyChanged(nameof(OfferDescription));
				}

				CancelCommand = new Command(async () =>
				{
					
					//cancel button, also closes page
					if (vhandler(true))
					{
						await TrySendWithPackage(callback, NewMessagePageAction.SendMessageAndRejectDelivery);
					}
					else
					{
						await errorHandler(GUIHelperTools.ValidationErrorString);
					}
				});

				SendMessage = new Command(async () =>
				{
						if (vhandler(false))
						{
						// These are the same two states that label the button "Send offer", so the
						// label matches the action chosen here.
						if (messageThreadState == DeliveryThreadState.NewDeliveryRequest || messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept)
						{
							//can always try to send offer if own amount present
							await TrySendWithPackage(callback, NewMessagePageAction.SendMessageWithDeliveryOffer);
						}
						else
						{
							//sends message, and maybe adds new offer (if not in offer waiting state)
							await TrySendWithPackage(callback, NewMessagePageAction.SendMessageOnly);
						}
					}
					else
					{
						await errorHandler(GUIHelperTools.ValidationErrorString);
					}
				});



				SendMessageButtonText = (messageThreadState == DeliveryThreadState.NewDeliveryRequest || messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept)
										? Catalog.GetString("Send offer") : Catalog.GetString("Send message");

				OnPropertyChanged(nameof(SendMessageButtonText));


				if (messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCanAccept)
				{
					// The amount is read-only only in the passenger-can-accept state; every other
					// state allows editing.
					OfferAmountEnabled = false;
				}
				else
				{
					OfferAmountEnabled = true;
				}
				OnPropertyChanged(nameof(OfferAmountEnabled));

				if (messageThreadState == DeliveryThreadState.DeliveryThreadPassengerCannotAccept)
				{
					// Hidden once the driver has rejected; otherwise shown exactly when the thread
					// is a delivery offer.
					DeliveryOfferAmountVisible = false;
				}
				else
				{
					DeliveryOfferAmountVisible = DeliveryOffer;
				}
				OnPropertyChanged(nameof(OfferAmountEnabled));

				if (messageThreadState == DeliveryThreadState.NewDeliveryRequest)
				{
					// In every other state the property keeps its default of false.
					MessageHelpPlaceHolderVisible = true;
				}

				MessageBodyPlaceHolder = Catalog.GetString("Your message");
				OnPropertyChanged(nameof(MessageBodyPlaceHolder));

                SetVisible();
			}
			catch (Exception e) {
				// A failure in the setup above is only logged. The statements after the catch
				// still run, so the help text and paste commands exist even then.
				Logger.LogException<DefaultLogFilter>(e);
			}


			MessageHelpPlaceHolder = Catalog.GetString("Please provide the driver as much information as possible! (packet size, weight, from where to where, etc)");

			// Pasting a previous text is offered only when starting a new request or a plain
			// message.
			PasteLastMessageVisible = messageThreadState == DeliveryThreadState.NewDeliveryRequest || messageThreadState == DeliveryThreadState.NoDeliveryRequest;

			PasteLastMessageInfoCommand = new Command(async () =>
			{
				if (messageThreadState == DeliveryThreadState.NewDeliveryRequest)
				{
					await errorHandler(Catalog.GetString("Tap the link to paste the text of your previous packet offer"));
				}
				else
				{
					await errorHandler(Catalog.GetString("Tap the link to paste the text of your previous message"));
				}
			});

			PasteLastMessageCommand = new Command(async () =>
			{
				await TryPasteLastMessage();
			});
        }
        #endregion

		async Task TryPasteLastMessage()
		{
			try
			{
				// Hidden while fetching so the link cannot be tapped again mid-request, and shown
				// again in finally whatever the outcome.
				PasteLastMessageVisible = false;
				OnPropertyChanged(nameof(PasteLastMessageVisible));

				// A new delivery request fetches the last packet offer text; every other state
				// fetches the last ordinary message.
				var asker = messageThreadState == DeliveryThreadState.NewDeliveryRequest ? LastMessageType.luggage : LastMessageType.other;

				var result = await MessageManager.Instance.GetLastMessage(asker);

				// A missing or empty text leaves what the user already typed untouched.
				if (result != null && !string.IsNullOrEmpty(result.LastText))
				{
					MessageBody = result.LastText;
					OnPropertyChanged(nameof(MessageBody));
				}
			}
			catch (Exception e)
			{
				Logger.LogException(e);
			}
			finally {
				PasteLastMessageVisible = true;
				OnPropertyChanged(nameof(PasteLastMessageVisible));
			}
		}

		enum NewMessagePageAction
		{
			SendMessageOnly,
			SendMessageAndAcceptDelivery,
			SendMessageAndRejectDelivery,
			SendMessageWithDeliveryOffer
		}

		async Task TrySendWithPackage(SentCallback callback, NewMessagePageAction myaction)
		{
			try
			{
				IsLoading = true;
				// Recomputes visibility with IsLoading now true, which hides the cancel button
				// during the send.
				SetVisible();

				// Rejecting sends and closes without a confirmation or a caller callback.
				if (myaction == NewMessagePageAction.SendMessageAndRejectDelivery)
				{
					await SendUserMessage(myaction);

					await navigation.PopAsync();
				}
				else if (myaction == NewMessagePageAction.SendMessageOnly || myaction == NewMessagePageAction.SendMessageWithDeliveryOffer)
				{
					var msg = await SendUserMessage(myaction);

					// The confirmation is awaited before popping, so it appears while this page is
					// still shown.
					await ShowMessageToUser();

					//pop page, execute callback
					await navigation.PopAsync();

					// The caller is notified only after the page is gone and only when a message
					// object exists.
					if (callback != null && msg != null)
					{
						callback(msg);
					}
				} else if (myaction == NewMessagePageAction.SendMessageAndAcceptDelivery)
				{
					// Accepting needs the packet message id; with none, nothing is sent and the
					// page stays open.
					if (lastPacketMessage != null)
					{
						var driverData = await AcceptDelivery(lastPacketMessage.MessageID);
						if (driverData != null)
						{
							//pop page, on which we have to fire that the userAccepted the packet offer!
							await navigation.PopAsync();

							deliveryAcceptedCallback(driverData);
						}
					}

				}

			}
			catch (Exception e) {
				Logger.LogException<DefaultLogFilter>(e);
				errorHandler(Catalog.GetString("Failed sending message"));
			}
			finally {
				// Restores the controls whether sending succeeded or threw.
				IsLoading = false;
				SetVisible();
			}
        }

		async Task<NewMessageMessage> SendUserMessage(NewMessagePageAction myaction)
		{
			//cardoffer id wether filled in packet thread, or carofferdata
			int carOfferID = carofferData != null ? carofferData.CarOfferID : -1;
			if (packetMessageThread != null)
			{
				carOfferID = packetMessageThread.CarOfferID;
			}

			string messagebody = MessageBody;

			NewMessageMessage message;
			// A plain message carries no offer fields; the other actions attach the offer amount
			// and currency.
			if (myaction == NewMessagePageAction.SendMessageOnly)
			{
				message = new NewMessageMessage(Receiver, messagebody, carOfferID)
				{
					ThreadID = this.threadID,
				};
			}
			else
			{
				//reject packet - clean offer amount
				if (myaction == NewMessagePageAction.SendMessageAndRejectDelivery)
				{
					// Clearing through the property also updates the bound amount field.
					OfferAmount = "";
				}

				message = new NewMessageMessage(Receiver, messagebody, carOfferID)
				{
					ThreadID = this.threadID,
					OfferAmount = OfferAmount,
					OfferCurrency = myaction == NewMessagePageAction.SendMessageAndRejectDelivery ? "" : currency,
				};
			}

			// Marks the message as packet-related whenever it belongs to a packet thread or opens
			// a new request.
			if (packetMessageThread != null || messageThreadState == DeliveryThreadState.NewDeliveryRequest)
			{
				message.Luggage = 1;
			}

			await MessageManager.Instance.SendApplicationMessage(message);
            return message;
		}

		async Task ShowMessageToUser()
		{
			// The error handler serves as the confirmation dialog here; the passenger-side states
			// get no confirmation.
			if (messageThreadState == DeliveryThreadState.NoDeliveryRequest)
			{
				string messageSentString = Catalog.GetString("Message has been sent.");

				await errorHandler(messageSentString);
			}
			else if (messageThreadState == DeliveryThreadState.NewDeliveryRequest)
			{
				string offerSentString = Catalog.GetString("Your offer has been sent.");
				await errorHandler(offerSentString);
			}
			else if (messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept)
			{
				string responseSentString = Catalog.GetString("Your offer reply has been sent.");
				await errorHandler(responseSentString);
			}
		}

		/// <summary>
		/// Returns the driver data on success. On failure it shows the server error text and
		/// returns null, which TrySendWithPackage treats as not accepted.
		/// </summary>
		async Task<DriverDataMessage> AcceptDelivery(int msgId)
		{
			try
			{
				IsLoading = true;
				SetVisible();

				return await MessageManager.Instance.AcceptDelivery(msgId);
			}
			catch (Exception e) {
				Logger.LogServerResponse<DefaultLogFilter>(e);
				errorHandler(GUIHelperTools.GetServerErrorString(e));
			}
			finally
			{
				IsLoading = false;
                SetVisible();
			}
			return null;
		}

		void SetVisible()
		{
			// Cancel is offered only to a driver who can accept and only while nothing is loading;
			// accept stays hidden in every state.
			CancelButtonVisible = !IsLoading && messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept;
			AcceptButtonVisible = false;
		}
    }
}
