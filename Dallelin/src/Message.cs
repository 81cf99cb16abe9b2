/*
 * Holds one chat message as read through data-contract field names, plus derived text for display:
 * a localized delivery-offer line, an unread flag taken from the status bits, and a date that
 * shows only the time when it falls on today.
 */
using System;
using System.Runtime.Serialization;
using Xamarin.Forms;
using System.Windows.Input;
using Vernacular;

namespace Dallelin
{
	[DataContract]
	public class Message : IContentText
	{
		public Message()
		{
			Text = "";
			Date = DateTime.Now;
		}

		/// <summary>
		/// These two have no DataMember attribute, so they are not part of the data contract.
		/// </summary>
		public string PartnerName { get; set; }
		public bool IsFromMe { get; set; }

		[DataMember(Name = "message_id")]
		public int MessageID { get; set; }
		[DataMember(Name = "message_text")]
		public string Text { get; set; }
		[DataMember(Name = "message_sender_userbase_id")]
		public int SenderID { get; set; }
		[DataMember(Name = "message_receiver_userbase_id")]
		public int ReceiverID { get; set; }
		[DataMember(Name = "message_caroffer_id")]
		public int CarOfferID { get; set; }
		[DataMember(Name = "message_thread_id")]
		public int ThreadID { get; set; }
		[DataMember(Name = "message_date")]
		public DateTime Date { get; set; }
		[DataMember(Name = "message_status_id")]
		public MessageStatus Status { get; set; }
        [DataMember(Name = "luggage_data")]
        public MessageLuggageData LuggageData { get; set; }

		public string DeliveryOfferText
		{
			get
			{
				// Amount 0 or below gives an empty string; for example Amount 20 with CurrencyNice
				// "EUR" gives the translated "Delivery offer: 20 EUR".
				if(LuggageData != null && LuggageData.Amount > 0) {
					return String.Format(Catalog.GetString("Delivery offer: {0} {1}"), LuggageData.Amount, LuggageData.CurrencyNice);
				}
				return "";
			}
		}

		public bool WasSentByMe()
		{
			return SenderID == LocalUserManager.Instance.LocalUser.LocalUserID;
		}

		public bool IsUnread
		{
			get
			{
				// Unread means the READ bit is clear, whatever other status bits are set.
				return !Status.HasFlag(MessageStatus.READ);
			}
		}

		public string DateFormatted
		{
			get
			{
				//if today, use time, else, use date and time
				if (Date.Date == DateTime.Today)
				{
					// "t" is the culture's short time pattern and "g" is its short date plus short
					// time.
					return Date.ToString("t");
				}
				else
				{
					return Date.ToString("g");
				}
			}
		}

        public ICommand NewMessageIconHelpCommand { get; set; }
	}
}
