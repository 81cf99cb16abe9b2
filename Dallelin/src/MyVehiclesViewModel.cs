/*
 * View model for the vehicle list: it subscribes to vehicle-change messages, loads page data on
 * construction to fill Cars, and derives list and empty-label visibility from IsLoading and Cars.
 */
using Xamarin.Forms;
using Common;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Dallelin
{
    public class MyVehiclesViewModel : DataPageBaseViewModel<MyVehiclesPageData>, IRefreshable
	{
		public MyVehiclesViewModel(ErrorHandler handler, IPageLoader loader)
		{
			errorHandler = handler;
			pageLoader = loader;
			Cars = new SmartCollection<Vehicle>();
			OnPropertyChanged("Cars");
			WRMessagingCenter.Subscribe<VehicleManager>(this, VehicleManager.VehiclesChangedEvent);
			Refresh(false);
		}

		public void Refresh(bool silentOnError)
		{
			ResetCars(silentOnError).Forget();
		}

		private async Task<bool> ResetCars(bool silentOnError)
		{
			MyVehiclesPageData pageData = null;
			{
				var awaitedPageData = await GetPageData();
				pageData = awaitedPageData;
			}
			// A null list keeps the previous cars, but both visibility properties are still
			// raised.
			if (pageData.List != null)
			{
				Cars.Reset(pageData.List);
			}
			OnPropertyChanged("ShowList");
			OnPropertyChanged("ShowEmptyLabel");
			return true;
		}

		/// <summary>
		/// This overload does nothing; only Refresh(bool) reloads the cars.
		/// </summary>
		public void Refresh(RefreshManager sender, bool silentOnError)
		{
		}

		public SmartCollection<Vehicle> Cars { get; set; }

		/// <summary>
		/// When not loading exactly one of these is true; while loading both are false.
		/// </summary>
		public bool ShowEmptyLabel { get { return !IsLoading && Cars.Count == 0; } }
		public bool ShowList { get { return !IsLoading && Cars.Count != 0; } }

		public override bool IsLoading
		{
			get => base.IsLoading;
			set
			{
				base.IsLoading = value;
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
		}

    }


}
