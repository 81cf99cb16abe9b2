/*
 * Wraps the server's news-alert endpoint with three calls: fetch the alert list, post a new alert,
 * and delete one by id. Each call goes through ServerCommunicator with the local user's token.
 * After checking the server response, save and delete broadcast AlertsChangedEvent through
 * WRMessagingCenter so that listening views can reload. Only saving works without a login;
 * fetching and deleting read LocalUser directly.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Vernacular;

namespace Dallelin
{
    public class AlertManager
    {
		public static string AlertsChangedEvent = "AlertsChanged";

		/// <summary>
		/// Created on first access of Instance and then shared by every caller.
		/// </summary>
		static AlertManager instance;
		AlertManager() { }
		public static AlertManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new AlertManager();
				}
				return instance;
			}
		}

		public async Task<AlertList> GetAlerts()
		{
			ServerMessage response;

            response = await ServerCommunicator.Instance.ExecuteRequestAsync(
				ServerCommunicator.ServerRequestType.GetRequest,
				LocalUserManager.Instance.LocalUser.LocalUserToken,
				"",
                "/newsalert/");

			return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, AlertList>(response);
		}

		public async Task<bool> SaveAlert(NewAlertMessage message)
        {
            ServerMessage response;

            // A user who is not logged in sends no token, so anonymous users can still save
            // alerts.
            string loginToken = LocalUserManager.Instance.LoggedIn ? LocalUserManager.Instance.LocalUser.LocalUserToken : null;

			response = await ServerCommunicator.Instance.ExecuteRequestAsync(
				ServerCommunicator.ServerRequestType.PostRequest,
				loginToken,
            JsonConvert.SerializeObject(message), "/newsalert/");

            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(response);

            // MyAlertsViewModel subscribes under this same key.
            WRMessagingCenter.Send(this, AlertsChangedEvent);

			return true;
        }

		public async Task<bool> DeleteAlert(int alertID)
		{
			ServerMessage response;

			response = await ServerCommunicator.Instance.ExecuteRequestAsync(
				ServerCommunicator.ServerRequestType.DeleteRequest,
				LocalUserManager.Instance.LocalUser.LocalUserToken,
				"", string.Format("/newsalert/{0}", alertID));

			ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(response);

			WRMessagingCenter.Send(this, AlertsChangedEvent);

			return true;
		}
    }
}
