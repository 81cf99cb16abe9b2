using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Edits one waypoint of a new ad: place, address, time and, for stops, whether passengers may
	/// get in, out or both. When there is a previous waypoint, choosing a place sets the time to
	/// the previous time plus the travel time. The result goes to returnValue: the new waypoint,
	/// or null when the page is left without setting it.
	/// </summary>
	public class WaypointInputViewModel : BaseViewModel
	{
		static readonly WayPointType[] HopTypes = { WayPointType.HopOnOff, WayPointType.HopOn, WayPointType.HopOff };

		readonly NewAdCarOfferWayPoint waypoint;
		readonly NewAdCarOfferWayPoint last;
		readonly TaskCompletionSource<NewAdCarOfferWayPoint> returnValue;
		ILocationOrPlace cityPredicted;
		// False while the place is still the one the waypoint came with, whose district and
		// coordinates are kept.
		bool placeChanged;
		TimeSpan wpTime;
		bool isLoadingTime;

		public string Address { get; set; }
		public List<string> HopItems { get; private set; }
		public int HopInOutIndex { get; set; }
		public bool HopInOutVisible { get; private set; }
		public ICommand SubmitCommand { get; private set; }

		public ILocationOrPlace CityPredicted
		{
			get { return cityPredicted; }
			set
			{
				if (value != cityPredicted)
				{
					cityPredicted = value;
					placeChanged = true;
					OnPropertyChanged(nameof(CityPredicted));
					if (last != null && !string.IsNullOrWhiteSpace(cityPredicted.GetCityOnly()))
						EstimateTime();
				}
			}
		}

		public TimeSpan WPTime
		{
			get { return wpTime; }
			set
			{
				if (value != wpTime)
				{
					wpTime = value;
					OnPropertyChanged(nameof(WPTime));
				}
			}
		}

		public bool IsLoadingTime
		{
			get { return isLoadingTime; }
			private set
			{
				isLoadingTime = value;
				OnPropertyChanged(nameof(IsLoadingTime));
				IsLoading = value;
			}
		}

		public WaypointInputViewModel(ErrorHandler errorHandler, INavigation nav, ValidateHandler validate, NewAdCarOfferWayPoint wp, NewAdCarOfferWayPoint last, bool hasHopOnOff, TaskCompletionSource<NewAdCarOfferWayPoint> returnValue)
		{
			this.errorHandler = errorHandler;
			navigation = nav;
			this.last = last;
			this.returnValue = returnValue;

			waypoint = wp != null ? wp.Clone() : new NewAdCarOfferWayPoint();
			cityPredicted = new SimpleLocationOrPlace(waypoint.City);
			Address = waypoint.Address;
			wpTime = waypoint.TimeSpan;

			HopItems = new List<string>
			{
				Vernacular.Catalog.GetString("In and out"),
				Vernacular.Catalog.GetString("Only in"),
				Vernacular.Catalog.GetString("Only out")
			};
			HopInOutIndex = Array.IndexOf(HopTypes, waypoint.StopType);
			HopInOutVisible = hasHopOnOff;

			SubmitCommand = new Command(async () =>
			{
				if (!validate())
				{
					await errorHandler(GUIHelperTools.ValidationErrorString);
					return;
				}

				returnValue.TrySetResult(GetWaypoint());
				await navigation.PopAsync();
			});
		}

		/// <summary>
		/// Called when the page disappears; after a submit the result is already set and this does
		/// nothing.
		/// </summary>
		public void Cancel()
		{
			returnValue.TrySetResult(null);
		}

		NewAdCarOfferWayPoint GetWaypoint()
		{
			var result = waypoint.Clone();
			if (placeChanged)
			{
				result.City = CityPredicted.GetCityOnly();
				result.District = CityPredicted.GetDistrict();
				result.DistrictPart = null;
				if (!string.IsNullOrEmpty(CityPredicted.GetCountryOnly()))
					result.CountryCode = CityPredicted.GetCountryOnly();
				if (CityPredicted.HasCoordinate())
				{
					result.Latitude = CityPredicted.GetLatitude();
					result.Longitude = CityPredicted.GetLongitude();
				}
			}
			result.Address = Address;
			result.TimeSpan = WPTime;
			if (HopInOutVisible)
				result.StopType = HopTypes[HopInOutIndex];
			return result;
		}

		void EstimateTime()
		{
			IsLoadingTime = true;
			AdManager.Instance.GetTripTime(last, GetWaypoint(),
				travelTime => Device.BeginInvokeOnMainThread(() =>
				{
					// The time of day only: a trip past midnight wraps round.
					WPTime = TimeSpan.FromMinutes((int)(last.TimeSpan + travelTime).TotalMinutes % (24 * 60));
					IsLoadingTime = false;
				}),
				error => Device.BeginInvokeOnMainThread(() =>
				{
					Logger.Log(LogLevel.Warning, error);
					IsLoadingTime = false;
				}));
		}
	}
}
