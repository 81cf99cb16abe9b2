/*
 * Models one stop of a new car offer and the vehicle sent with an ad. With DataContract in place,
 * only DataMember members are serialized under their snake-case names. Latitude and Longitude are
 * plain fields, so they stay local to the app. The stop time is held as separate Hour and Minute
 * values, which the TimeSpan property combines and splits.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Xamarin.Forms;

namespace Dallelin
{
	[DataContract]
	public class NewAdCarOfferWayPoint
	{
		[DataMember(Name = "country_code")]
		public string CountryCode { get; set; }

		[DataMember(Name = "city")]
		public string City { get; set; }

		//both used for server requests
		[DataMember(Name = "district", EmitDefaultValue = false)] 
		public string District { get; set; }

		/// <summary>
		/// As with District, EmitDefaultValue = false drops this key when the value is null.
		/// </summary>
		[DataMember(Name = "districtpart", EmitDefaultValue = false)] 
		public string DistrictPart { get; set; }

		[DataMember(Name = "address", EmitDefaultValue = false)] 
		public string Address { get; set; }

		[DataMember(Name = "hour")]
		public int Hour { get; set; }

		[DataMember(Name = "minute")]
		public int Minute { get; set; }

		[DataMember(Name = "stop_type")]
		public WayPointType StopType { get; set; }

		/// <summary>
		/// These fields carry no DataMember, so they are not serialized. Clone copies them, but the
		/// CarOfferWayPoint constructor leaves them at 0.
		/// </summary>
		public double Latitude;
		public double Longitude;

		/// <summary>
		/// The getter always has zero seconds. The setter keeps only the Hours and Minutes
		/// components, so 1 day 02:30:45 is stored as 2:30.
		/// </summary>
		public TimeSpan TimeSpan
		{
			get
			{
				return new TimeSpan(Hour, Minute, 0);
			}
			set
			{
				Hour = value.Hours;
				Minute = value.Minutes;
			}
		}

		/// <summary>
		/// c starts as the whole input and d as empty, so if the helper leaves them unchanged, City
		/// gets the full text and District gets an empty string.
		/// </summary>
		public void SetCityWithDistrict(string cityWithPossibleDistrict)
		{
			string d = "";
			string c = cityWithPossibleDistrict;
			GUIHelperTools.SeparateCityAndDistrict(cityWithPossibleDistrict, ref c, ref d);
			City = c;
			District = d;
		}

		/// <summary>
		/// A HopOn és HopOff megállótípust felcseréli.
		/// </summary>
		internal void ExchangeInOut()
		{

			// Only HopOn and HopOff swap. HopOnOff and any other type are left as they are.
			if (StopType == WayPointType.HopOff)
				StopType = WayPointType.HopOn;
			else if (StopType == WayPointType.HopOn)
				StopType = WayPointType.HopOff;
		}

		public NewAdCarOfferWayPoint Clone()
		{
			return new NewAdCarOfferWayPoint
			{
				CountryCode = this.CountryCode,
				City = this.City,
				District = this.District,
				DistrictPart = this.DistrictPart,
				Address = this.Address,
				Hour = this.Hour,
				Minute = this.Minute,
				StopType = this.StopType,
				Latitude = this.Latitude,
				Longitude = this.Longitude
			};
		}

		/// <summary>
		/// Reads fromOffer.DateTime.Value, so the offer must carry a time. The stop type is set to
		/// HopOnOff whatever the source was.
		/// </summary>
		public NewAdCarOfferWayPoint(CarOfferWayPoint fromOffer)
		{
			this.CountryCode = fromOffer.CountryCode;
			this.City = fromOffer.City;
			this.District = fromOffer.District;
			this.DistrictPart = fromOffer.DistrictPart;
			this.Address = fromOffer.Address;
			this.Hour = fromOffer.DateTime.Value.Hour;
			this.Minute = fromOffer.DateTime.Value.Minute;
			StopType = WayPointType.HopOnOff;
		}

		public NewAdCarOfferWayPoint()
		{
			CountryCode = GUIHelperTools.GetCurrentCountry().Code;	//default: current country
			StopType = WayPointType.HopOnOff;
		}

		/// <summary>
		/// City must be non-null and District is ignored. For example, " Town " with "HU" gives
		/// "Town, HU".
		/// </summary>
		public string GetAddressForMap()
		{
			return City.Trim() + ", " + CountryCode;
		}
	}

	[DataContract]
	public class NewAdVehicle
	{
		[DataMember(Name = "vehicle_plate_number")]
		public string PlateNumber { get; set; }
	}
}
