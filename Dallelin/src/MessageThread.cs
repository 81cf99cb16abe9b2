/*
 * Models a conversation with one partner and works out from its messages where a delivery request
 * stands for the local user. DeterminePacketState looks at the last message that carries
 * LuggageData, and at the sender of the first message, who counts as the requester. It then picks
 * a DeliveryThreadState from the offer status, the amount and who sent the offer. The user
 * comparisons read LocalUserManager.Instance.LocalUser, so a local user has to be set before these
 * methods run.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;

namespace Dallelin
{
	[DataContract]
	public class MessageThread : BaseModel
	{
		private int unreadCount;

		public MessageThread() 
		{
            Messages = new Common.SmartCollection<Message>();
		}

		[DataMember(Name = "message_thread_id")]
		public int ThreadID { get; set; }
		[DataMember(Name = "message_partner_userbase_id")]
		public int PartnerID { get; set; }
		[DataMember(Name = "message_partner_userbase_login")]
		public string PartnerName { get; set; }
		[DataMember(Name = "message_caroffer_id")]
		public int CarOfferID { get; set; }
		[DataMember(Name = "message_thread_date")]
		public DateTime ThreadDate { get; set; }
		[DataMember(Name = "message_count")]
		public int MessageCount { get; set; }
		[DataMember(Name = "message_unread")]
		public int UnreadCount 
        {
			get 
			{
				return unreadCount;
			}
			set 
			{
				// Raises the UnreadCount change only when the value really differs, so bound views
				// refresh only on actual updates.
				if (value != unreadCount) 
				{
					unreadCount = value;
					OnPropertyChanged("UnreadCount");
				}
			}
		} 
		[DataMember(Name = "message_subject")]
		public string Subject { get; set; }
        [DataMember(Name = "message_luggage")]
        public int Luggage { get; set; }

        public bool IsPacket {
            get {
                // Only this exact value counts as a packet thread.
                return Luggage == 256;
            }
        }

        public DeliveryThreadState DeterminePacketState(bool packetOffer, ref MessageLuggageData luggageData, ref Message lastPacketMessage)
        {
            // With packetOffer false the result stays NoDeliveryRequest and neither ref argument
            // is touched.
            var state = DeliveryThreadState.NoDeliveryRequest;

            if(packetOffer) {
                luggageData = null;

                if(GetRelevantDeliveryMessage() != null)
                {
                    lastPacketMessage = GetRelevantDeliveryMessage();
                    // Both ref outputs come from the last message carrying LuggageData. If there
                    // is none, the state is NewDeliveryRequest.
                    luggageData = GetRelevantLuggageData();

                    // Example: the first message, from user 5, carries LuggageData, and the last
                    // message carrying it is from user 9 with DO_OFFER_NEW and Amount 30. With
                    // local user 5 as requester who did not send that offer, the result is
                    // PassengerCanAccept; with Amount 0 it is PassengerCannotAccept.
                    if(luggageData.Status == DeliveryMessageStatus.DO_OFFER_NEW)
                    {
                        var iSentRequest = lastPacketMessage.WasSentByMe();
                        var iAmRequester = IAmDeliveryRequester();

                        if(iAmRequester) //Passenger
                        {
                            var offerAmountIsZero = luggageData.Amount == 0;
                            if(!iSentRequest)
                            {
                                if(offerAmountIsZero) state = DeliveryThreadState.DeliveryThreadPassengerCannotAccept;
                                else state = DeliveryThreadState.DeliveryThreadPassengerCanAccept;
                            }
                            else
                            {
                                state = DeliveryThreadState.NoDeliveryRequest;
                            }
                        }
                        else //Driver
                        {
                            // The driver side can accept a new offer whoever sent it.
                            state = DeliveryThreadState.DeliveryThreadDriverCanAccept;
                        }
                    }
                    else
                    {
                        // Any status other than DO_OFFER_NEW ends as NoDeliveryRequest.
                        state = DeliveryThreadState.NoDeliveryRequest;
                    }
                }
                else
                {
                    state = DeliveryThreadState.NewDeliveryRequest;
                }
            }

            return state;
        }

        public Message GetRelevantDeliveryMessage()
        {
            // Searches from the end, so the most recent message with LuggageData wins; returns
            // null if there is none.
            var lastPacketMessage = Messages.LastOrDefault(msg => msg.LuggageData != null);
            return lastPacketMessage;
        }

        public MessageLuggageData GetRelevantLuggageData()
        {
            var relevantMessage = GetRelevantDeliveryMessage();
            if(relevantMessage != null)
                return relevantMessage.LuggageData;
            else
                return null;
        }

        public int GetLuggageRequesterUserId()
        {
            // Messages has a public setter and may be null despite the constructor; -1 marks that
            // no requester was found.
            if(Messages == null || Messages.Count == 0)
                return -1;
            // Only the thread's first message decides the requester; later luggage messages do not
            // change it.
            var firstMessage = Messages.First();
            if(firstMessage.LuggageData == null)
                return -1;

            return firstMessage.SenderID;
        }

        public bool IAmDeliveryRequester()
        {
            return LocalUserManager.Instance.LocalUser.LocalUserID == GetLuggageRequesterUserId();
        }

        public bool AnswerIsDenied()
        {
            if(Messages == null) return false;
            // A single message with the ANSWER_DENIED bit marks the whole thread as denied.
            return Messages.Any(msg => msg.Status.HasFlag(MessageStatus.ANSWER_DENIED));
        }

        public Common.SmartCollection<Message> Messages { get; set; }
	}
}
