using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Rates the partner of a trip: overall (sad, neutral or happy face; Image1 is sad, Image3
	/// happy), stars for six qualities (comfort and safety only for a driver) and a text. For a
	/// failed trip the trip-success answer is fixed to "no".
	/// </summary>
	public class NewRatingViewModel : BaseViewModel
	{
		private const double InactiveOpacity = 0.25;
		// A quality with at least this many of the five stars is sent as rated good.
		private const float GoodQualityStars = 3;

		readonly MissingRating rating;

		public bool Image1Selected { get; private set; }
		public bool Image2Selected { get; private set; }
		public bool Image3Selected { get; private set; }
		public double Image1Opacity { get; private set; }
		public double Image2Opacity { get; private set; }
		public double Image3Opacity { get; private set; }

		public ICommand TapImage1Command { get; private set; }
		public ICommand TapImage2Command { get; private set; }
		public ICommand TapImage3Command { get; private set; }
		public ICommand SendReview { get; private set; }

		public string UserName { get; private set; }
		public ImageSource UserImage { get; private set; }
		public bool RateTheDriver { get; private set; }

		public List<string> SuccessOptions { get; private set; }
		public int TripSuccessIndex { get; set; }
		public bool TripSuccessEnabled { get; private set; }

		// RatingDisplay shows no stars at all below 0, so every quality starts at 0 stars.
		public float ComfortIndex { get; set; }
		public float PunctualityIndex { get; set; }
		public float PoliteIndex { get; set; }
		public float SafetyIndex { get; set; }
		public float CommunicationIndex { get; set; }
		public float FlexibilityIndex { get; set; }

		public string ReviewText { get; set; }

		public NewRatingViewModel(ErrorHandler errorHandler, INavigation nav, MissingRating rating, ValidateHandler validate, bool isFailed)
		{
			this.errorHandler = errorHandler;
			navigation = nav;
			this.rating = rating;

			UserName = rating.PartnerName;
			UserImage = GUIHelperTools.GetImageSource(GUIHelperTools.GetUserImageUrl(rating.PartnerName, GUIHelperTools.UserImageSize.small));
			RateTheDriver = rating.IsDriver;

			SuccessOptions = new List<string>
			{
				Vernacular.Catalog.GetString("Yes, the trip took place"),
				Vernacular.Catalog.GetString("No, the trip did not take place")
			};
			TripSuccessIndex = isFailed ? 1 : 0;
			TripSuccessEnabled = !isFailed;

			SelectImage(0);

			TapImage1Command = new Command(() => SelectImage(1));
			TapImage2Command = new Command(() => SelectImage(2));
			TapImage3Command = new Command(() => SelectImage(3));

			SendReview = new Command(async () =>
			{
				if (!validate())
				{
					await errorHandler(GUIHelperTools.ValidationErrorString);
					return;
				}

				if (await ServerRequest(false, async () => await RatingManager.Instance.SendRating(GetMessage())))
				{
					await navigation.PopAsync();
				}
			});
		}

		/// <summary>
		/// Selects one face (0 selects none). The selected face is shown fully, the others faded;
		/// with none selected all are shown fully.
		/// </summary>
		void SelectImage(int index)
		{
			Image1Selected = index == 1;
			Image2Selected = index == 2;
			Image3Selected = index == 3;
			Image1Opacity = index == 0 || Image1Selected ? 1 : InactiveOpacity;
			Image2Opacity = index == 0 || Image2Selected ? 1 : InactiveOpacity;
			Image3Opacity = index == 0 || Image3Selected ? 1 : InactiveOpacity;
			OnPropertyChanged(nameof(Image1Opacity));
			OnPropertyChanged(nameof(Image2Opacity));
			OnPropertyChanged(nameof(Image3Opacity));
		}

		SendRatingMessage GetMessage()
		{
			var qualities = RatingFlag.NONE;
			if (ComfortIndex >= GoodQualityStars) qualities |= RatingFlag.COMFORT;
			if (PunctualityIndex >= GoodQualityStars) qualities |= RatingFlag.PUNCTALITY;
			if (PoliteIndex >= GoodQualityStars) qualities |= RatingFlag.POLITE;
			if (SafetyIndex >= GoodQualityStars) qualities |= RatingFlag.SAFETY;
			if (CommunicationIndex >= GoodQualityStars) qualities |= RatingFlag.COMMUNICATION;
			if (FlexibilityIndex >= GoodQualityStars) qualities |= RatingFlag.FLEXIBILITY;

			return new SendRatingMessage
			{
				RatedID = rating.PartnerID,
				CarOfferID = rating.CarOfferID,
				TripSuccess = TripSuccessIndex == 0,
				RatingValue = Image3Selected ? RatingValueEnum.Positive : Image2Selected ? RatingValueEnum.Neutral : RatingValueEnum.Negative,
				Qualities = qualities,
				Text = ReviewText
			};
		}
	}
}
