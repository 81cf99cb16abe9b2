using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// One icon for each feature set on the bound offer, vehicle and driver flags. Tapping an icon
	/// raises PictoHelpNeeded with the feature's translated name, which the page shows as help.
	/// </summary>
	public class OfferPictogramList : PictogramList
	{
		public event EventHandler<string> PictoHelpNeeded;

		bool showNoIconVersions;

		/// <summary>
		/// Also shows the crossed-out icon of a feature that is not set, where there is one.
		/// </summary>
		public bool ShowNoIconVersions
		{
			get { return showNoIconVersions; }
			set
			{
				showNoIconVersions = value;
				BuildPictograms();
			}
		}

		public static readonly BindableProperty OfferFlagProperty =
			BindableProperty.Create(nameof(OfferFlag), typeof(CarOfferFlag), typeof(OfferPictogramList),
									CarOfferFlag.None, BindingMode.OneWay, propertyChanged: FlagChanged);

		public CarOfferFlag OfferFlag
		{
			get { return (CarOfferFlag)GetValue(OfferFlagProperty); }
			set { SetValue(OfferFlagProperty, value); }
		}

		public static readonly BindableProperty VehicleFlagProperty =
			BindableProperty.Create(nameof(VehicleFlag), typeof(VehicleFlag), typeof(OfferPictogramList),
									VehicleFlag.None, BindingMode.OneWay, propertyChanged: FlagChanged);

		public VehicleFlag VehicleFlag
		{
			get { return (VehicleFlag)GetValue(VehicleFlagProperty); }
			set { SetValue(VehicleFlagProperty, value); }
		}

		public static readonly BindableProperty UserFlagProperty =
			BindableProperty.Create(nameof(UserFlag), typeof(UserFeature), typeof(OfferPictogramList),
									UserFeature.None, BindingMode.OneWay, propertyChanged: FlagChanged);

		public UserFeature UserFlag
		{
			get { return (UserFeature)GetValue(UserFlagProperty); }
			set { SetValue(UserFlagProperty, value); }
		}

		static void FlagChanged(BindableObject bindable, object oldValue, object newValue)
		{
			((OfferPictogramList)bindable).BuildPictograms();
		}

		/// <summary>
		/// Flags without an icon here (familiars_only, HIGHLIGHT, PRELIST, pay_cash, pack) show
		/// nothing.
		/// </summary>
		void BuildPictograms()
		{
			Children.Clear();

			AddIcon(OfferFlag.HasFlag(CarOfferFlag.highway), "icn_highway_ad.png", "Highway", "icn_highway_ad_no.png", "No highway");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.handpack), "icn_handpack_ad.png", "Small bags only");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.animal) || VehicleFlag.HasFlag(VehicleFlag.Animal), "icn_pet_ad.png", "Pets allowed", "icn_pet_ad_no.png", "No pets");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.baby_seat), "icn_babyseat_ad.png", "Infant seats");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.comfort), "icn_comfort_ad.png", "Comfortable seats");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.wifi), "icn_wifi_ad.png", "Wifi");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.mask_required), "icn_mask_ad.png", "Mask required");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.bike), "icn_bike_blue.png", "Bicycle transport");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.only_woman), "icn_female_ad.png", "Female ad");
			AddIcon(OfferFlag.HasFlag(CarOfferFlag.pay_card), "icn_card_ad.png", "Pay with card");

			AddIcon(VehicleFlag.HasFlag(VehicleFlag.Smoking), "icn_smoking_ad.png", "Smoking allowed", "icn_smoking_ad_no.png", "No smoking");
			AddIcon(VehicleFlag.HasFlag(VehicleFlag.AirConditioning), "icn_aircon_ad.png", "Air conditioning");

			AddIcon(UserFlag.HasFlag(UserFeature.SUPERDRIVER), RegionalSettings.SuperDriverImage, "Superdriver");
		}

		/// <summary>
		/// A set feature shows its icon. An unset one shows the crossed-out icon only with
		/// ShowNoIconVersions and only where there is one.
		/// </summary>
		void AddIcon(bool isSet, string image, string helpText, string noImage = null, string noHelpText = null)
		{
			if (isSet)
			{
				Children.Add(GetPictogram(image, v => OnPictogramTapped(helpText)));
			}
			else if (ShowNoIconVersions && noImage != null)
			{
				Children.Add(GetPictogram(noImage, v => OnPictogramTapped(noHelpText)));
			}
		}

		void OnPictogramTapped(string helpText)
		{
			PictoHelpNeeded?.Invoke(this, Catalog.GetString(helpText));
		}
	}
}
