/*
 * A lazily created singleton wraps the /vehicle/ server calls, each made with the local user's
 * token. GetVehicles stores the last deserialized list in LastVehiclesCached. Add, modify and
 * delete check the response and return true once that check returns. Only ModifyVehicle and
 * DeleteVehicle send VehiclesChangedEvent through WRMessagingCenter afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dallelin
{
	public class VehicleManager
	{
		static VehicleManager instance;
		public VehicleList LastVehiclesCached;

		VehicleManager()
		{ }

		public static VehicleManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new VehicleManager();
				}
				return instance;
			}
		}

		public static string VehiclesChangedEvent = "VehiclesChanged";

		public async Task<VehicleList> GetVehicles()
		{
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/vehicle/");
			// The assignment's value is returned, so callers and the cache hold the same list.
			return LastVehiclesCached = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, VehicleList>(response);
		}

		public async Task<bool> AddNewVehicle(Vehicle newVehicle)
		{
			// EnsureFlag runs before serialization so the posted body contains its result.
			newVehicle.EnsureFlag();
			// The vehicle is posted without a wrapper, and the response is checked against
			// ServerErrorResponseType2. No change event is sent.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, JsonConvert.SerializeObject(newVehicle), string.Format("/vehicle/"));
			ServerCommunicator.CheckServerResponse<ServerErrorResponseType2>(response);
			return true;
		}

		public async Task<bool> ModifyVehicle(string oldPlateNumber, Vehicle newVehicle)
		{
			newVehicle.EnsureFlag();
			// The body is wrapped as { data: ... }, and the URL uses the old plate number so the
			// plate itself can be changed.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PutRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, JsonConvert.SerializeObject(new Wrapper { data = newVehicle }), string.Format("/vehicle/{0}", oldPlateNumber));
			ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(response);
			WRMessagingCenter.Send(this, VehiclesChangedEvent);
			return true;
		}

		public async Task<bool> DeleteVehicle(int id)
		{
			// Deletes by numeric id with an empty body.
			var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", string.Format("/vehicle/{0}", id));
			ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(response);
			WRMessagingCenter.Send(this, VehiclesChangedEvent);
			return true;
		}
	}
}
