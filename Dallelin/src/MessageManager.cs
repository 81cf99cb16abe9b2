/*
 * Holds the JSON contracts for sending messages and for registration, the server exception types,
 * and a MessageManager that wraps the messaging REST endpoints. Each MessageManager method builds
 * a path and sends it through ServerCommunicator.Instance with the local user's token. It then
 * either deserializes the reply or only checks it for errors. Calls that change data then
 * broadcast an event through WRMessagingCenter. Every method reads
 * LocalUserManager.Instance.LocalUser, so a local user must exist before any call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Dallelin
{
	#region Message Serialization

	[DataContract]
	public class NewMessageMessage
	{
		[DataMember(Name = "receiver")]
		public string Receiver;

		[DataMember(Name = "message_text")]
		public string Text;

		/// <summary>
		/// Only a null value is left out, but the constructors always assign a string, so the key
		/// is written even when its value is empty.
		/// </summary>
		[DataMember(Name = "message_caroffer_id", EmitDefaultValue = false)]
		public string CarOfferID;

		/// <summary>
		/// Serialized as a number; the constructor always sets it to 1.
		/// </summary>
		[DataMember(Name = "visible")]
		public int Visible;

		/// <summary>
		/// Left out of the JSON while it holds 0, which is its value unless the caller assigns a
		/// thread.
		/// </summary>
		[DataMember(Name = "message_thread_id", EmitDefaultValue = false)]
		public int ThreadID;

		/// <summary>
		/// Neither offer field is set by a constructor, so they are written as null unless the
		/// caller fills them.
		/// </summary>
		[DataMember(Name = "offer_currency")]
		public string OfferCurrency;

		[DataMember(Name = "offer_amount")]
		public string OfferAmount;

		/// <summary>
		/// Left out of the JSON while 0.
		/// </summary>
		[DataMember(Name = "luggage", EmitDefaultValue = false)]
		public int Luggage;

		/// <summary>
		/// Passes -1, which yields an empty CarOfferID.
		/// </summary>
		public NewMessageMessage(string receiver, string text) : this(receiver, text, -1)
		{
		}

		public NewMessageMessage(string receiver, string text, int carOfferID)
		{
			Text = text;
			Receiver = receiver;
			Visible = 1;
			// Only positive IDs become text, so 42 gives "42", while 0 or -1 gives "".
			CarOfferID = (carOfferID > 0 ? Convert.ToString(carOfferID) : "");
		}
	}

	#endregion

	#region Service exceptions
	/// <summary>
	/// Basic service exception
	/// </summary>
	public class ServerException : Exception
	{
		public ServerException(string msg) : base(msg)
		{
		}
	}

	/// <summary>
	/// Detailed service exception with error code
	/// </summary>
	public class ServerDetailedException<T> : ServerException
	{
		public T ExceptionDetail;

		/// <summary>
		/// Item2 becomes the exception message and Item1 the typed detail.
		/// </summary>
		public ServerDetailedException(Tuple<T, string> data) : base (data.Item2)
		{
			ExceptionDetail = data.Item1;
		}
	}
	#endregion

	#region Deserialized Classes
	[DataContract]
	public class RegistrationMessage
	{
		[DataMember(Name = "userbase_email")]
		public string EMail;

		[DataMember(Name = "userbase_password")]
		public string CodedPassword;

		[DataMember(Name = "userbase_login", EmitDefaultValue = true)]
		public string LoginName;

		[DataMember(Name = "userbase_surname")]
		public string SurName;

		[DataMember(Name = "userbase_lastname")]
		public string LastName;

		/// <summary>
		/// The converter writes the gender as its enum member name rather than its number.
		/// </summary>
		[DataMember(Name = "userbase_gender")]
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public UserGender Gender;

		public RegistrationMessage()
		{
		}
	}

	[DataContract]
	public class RegistrationServerResponse
	{
		[DataMember(Name = "userbase_id")]
		public int UserID;

		[DataMember(Name = "userbase_login")]
		public string UserLogin;
	}

	[DataContract]
	public class AppleRegistrationServerResponse : RegistrationServerResponse
	{
		[DataMember(Name = "appleHash")]
		public string AppleHash;
	}
	#endregion

	/// <summary>
	/// Message management class
	/// </summary>
	public class MessageManager
	{
		#region Constants
		/// <summary>
		/// Listeners must subscribe with these exact strings to receive the notifications sent
		/// below.
		/// </summary>
		public static string MessagesChangedEvent = "MessagesChanged";
		public static string MessageUnreadCountChangedEvent = "MessageUnreadCountChanged";
		#endregion

		#region Instance

		/// <summary>
		/// Created on first read of Instance; the class has no instance fields, so separately
		/// constructed managers behave the same.
		/// </summary>
		static MessageManager _Instance;

		public MessageManager()
		{
		}

		/// <summary>
		/// Static Instance singleton accessor
		/// </summary>
		public static MessageManager Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new MessageManager();
				}
				return _Instance;
			}
		}
		#endregion

		#region helpers
		static string GetMessageBoxServerStringFromType(MessageThreadType type)
		{
			// Any value other than Incoming or Outgoing falls back to "all".
			switch (type)
			{
				case MessageThreadType.Incoming:
					return "in";
				case MessageThreadType.Outgoing:
					return "out";
				default:
					return "all";
			}
		}

		#endregion

        #region Implementation

        /// <summary>
        /// Gets the message threads associated with a user.
        /// </summary>
        /// <returns>The message threads.</returns>
        /// <param name="type">Type.</param>
        /// <param name="page">Page.</param>
        public async Task<MessageThreadResultList> GetMessageThreads(MessageThreadType type, int page)
		{
			// The page number is appended unchanged, so Outgoing with page 2 requests
			// "/message/out/2"; GET requests send an empty body.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
																LocalUserManager.Instance.LocalUser.LocalUserToken,
																"",
																"/message/" + GetMessageBoxServerStringFromType(type) + "/" + page);

			// Convert the results
			MessageThreadResultList threadList = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, MessageThreadResultList>(response);
			return threadList;
		}

		/// <summary>
		/// Gets the content of the messages in a thread
		/// </summary>
		public async Task<List<Message>> GetMessagesInThread(int threadid)
		{
			// For thread 17 the path is "/messagethread/17"; the reply is read as a JSON array of
			// messages.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
																LocalUserManager.Instance.LocalUser.LocalUserToken,
																"",
																"/messagethread/" + threadid);

			// Convert the results
			List<Message> messages = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, List<Message>>(response);
			return messages;
		}

		/// <summary>
		/// Gets the info about the last sent or last received message
		/// </summary>
		/// <param name="msgtype">Message type (sent/received)</param>
		/// <returns>The last message</returns>
		public async Task<LastMessageReply> GetLastMessage(LastMessageType msgtype)
		{
			// The enum is concatenated through its ToString, so the member's name becomes the last
			// path segment.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
																LocalUserManager.Instance.LocalUser.LocalUserToken,
																"",
																"/lastmessagesent/" + msgtype);

			// Convert the results
			LastMessageReply lastMessage = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, LastMessageReply>(response);
			return lastMessage;
		}

		/// <summary>
		/// Sends a message from the application (NOT from the web-client!)
		/// </summary>
		/// <returns>True when the message was sent.</returns>
		/// <param name="message">The message to send</param>
		public async Task<bool> SendApplicationMessage(NewMessageMessage message)
		{
			var svResponse = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
																					LocalUserManager.Instance.LocalUser.LocalUserToken,
																					JsonConvert.SerializeObject(message),
																					"/message/");

			// The result is not used; the method returns true whenever this call returns normally.
			var serverResponse = ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(svResponse);

			// Sent only after the response check, so listeners refresh their message lists after
			// the post.
			WRMessagingCenter.Send(this, MessagesChangedEvent);

			return true;
		}

		public async Task<DriverDataMessage> AcceptDelivery(int msgId)
		{
			// Accepts the delivery offer with an empty POST body, keyed by the message id.
			var svResponse = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
																					LocalUserManager.Instance.LocalUser.LocalUserToken,
																					"",
																					"/deliveryoffer/accept/" + msgId);

			// Sent before the reply is deserialized, so reservation listeners are notified even if
			// deserialization then throws.
			WRMessagingCenter.Send(AdManager.Instance, AdManager.ReservationsChangedEvent);

			return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, DriverDataMessage>(svResponse);
		}
		/// <summary>
		/// Deletes a message
		/// </summary>
		/// <param name="id">ID of the message</param>
		public async Task<string> DeleteMessage(int id)
		{
			// Deletes a single message, unlike DeleteMessageThread, which targets
			// "/messagethread/".
			var twrResponse = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest,
			                                                        LocalUserManager.Instance.LocalUser.LocalUserToken,
			                                                        "",
			                                                        "/message/" + id);
			var serverResponse = ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(twrResponse);

			WRMessagingCenter.Send(this, MessagesChangedEvent);
			// Returns a localized confirmation text from the catalog rather than anything read
			// from the server reply.
			return Vernacular.Catalog.GetString("Message has been deleted.");
		}

		/// <summary>
		/// Deletes a message thread
		/// </summary>
		/// <param name="id">ID of the message thread</param>
		public async Task<string> DeleteMessageThread(int id)
		{
			// Uses the same path as GetMessagesInThread, but with a DELETE request.
			var twrResponse = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest,
																	LocalUserManager.Instance.LocalUser.LocalUserToken,
																	"",
																	"/messagethread/" + id);
			var serverResponse = ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(twrResponse);

			// Raises the same event as single-message deletion, so listeners cannot tell which
			// kind of delete occurred.
			WRMessagingCenter.Send(this, MessagesChangedEvent);
			return Vernacular.Catalog.GetString("Message thread has been deleted.");
		}
		#endregion
	}
}
