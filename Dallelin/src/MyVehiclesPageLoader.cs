/*
 * Loads the vehicle page: PrepareData runs VehicleManager's GetVehicles inside PrepareServerData
 * and returns a MyVehiclesPageData whose List holds the fetched vehicles.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Dallelin
{

	public class MyVehiclesPageData : BasePageData
	{
		public VehicleList List;
	}

    public class MyVehiclesPageLoader : BasePageLoader
    {
		public override async Task<IPageData> PrepareData()
		{
			var offer = await PrepareServerData(async () =>
			{
				var data = new MyVehiclesPageData();
				{
                    var vehicles = await VehicleManager.Instance.GetVehicles();
					data.List = vehicles;
				}
				return data;
			});
			return offer;
		}
    }
}
