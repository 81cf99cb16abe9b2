using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Profile of a user: picture, phone, the three newest ratings, and either the user's own cars
	/// (own profile) or the notes about the user. Built from the data the loader prepared before
	/// the page opened; reloaded when the cars change and after a phone change.
	/// </summary>
	public class UserProfileViewModel : DataPageBaseViewModel<UserProfilePageData>, IRefreshable
	{
		readonly Func<string, Task<bool>> confirmation;
		User user;
		CarOfferWithDetails offer;

		public bool ThisIsMyself { get; private set; }
		public string UserName { get; private set; }
		public ImageSource UserImage { get; private set; }
		public UserFeature UserFeature { get; private set; }
		public string Phone { get; private set; }
		public bool PhoneVisible { get; private set; }
		public string PersonalNotes { get; private set; }
		public bool PersonalNotesVisible { get; private set; }

		public Rating Rating1 { get; private set; }
		public Rating Rating2 { get; private set; }
		public Rating Rating3 { get; private set; }
		public bool Rating1Visible { get; private set; }
		public bool Rating2Visible { get; private set; }
		public bool Rating3Visible { get; private set; }
		public bool MoreRatingsVisible { get; private set; }

		public List<Vehicle> Cars { get; private set; }

		public ICommand VehicleDetailsCommand { get; private set; }
		public ICommand NewVehicleCommand { get; private set; }
		public ICommand AllRatingsCommand { get; private set; }
		public ICommand PictureCommand { get; private set; }

		public UserProfileViewModel(INavigation nav, ErrorHandler errorHandler, Func<string, Task<bool>> confirmation, IPageLoader loader)
		{
			navigation = nav;
			this.errorHandler = errorHandler;
			this.confirmation = confirmation;
			pageLoader = loader;

			VehicleDetailsCommand = new Command<Vehicle>(async vehicle => await navigation.PushAsync(new NewVehiclePage(vehicle)));
			NewVehicleCommand = new Command(async () => await navigation.PushAsync(new NewVehiclePage(null)));
			AllRatingsCommand = new Command(async () => await navigation.PushAsync(new ProfileRatingViewPage(user, ThisIsMyself)));
			// Only the own picture can be changed; the new one is uploaded by the picture page.
			PictureCommand = new Command(async () => await navigation.PushAsync(new PicturePage(user.ID.ToString(), false, user.Picture, ThisIsMyself, true,
				(image, file) =>
				{
					UserImage = image;
					OnPropertyChanged(nameof(UserImage));
				})));

			WRMessagingCenter.Subscribe<VehicleManager>(this, VehicleManager.VehiclesChangedEvent);

			Load(LastPageData);
		}

		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			Reload(silentOnError).Forget();
		}

		async Task Reload(bool silentOnError)
		{
			IsLoading = true;
			var data = (await ((UserProfilePageLoader)pageLoader).PrepareData(user.LoginName, offer)) as UserProfilePageData;
			IsLoading = false;
			if (data.OK)
				Load(data);
			else if (!silentOnError)
				await errorHandler(data.ErrorMessage);
		}

		void Load(UserProfilePageData data)
		{
			user = data.User;
			offer = data.Offer;

			ThisIsMyself = LocalUserManager.Instance.LocalUser.LocalUserID == user.ID;
			UserName = user.LoginName;
			UserImage = GUIHelperTools.GetImageSource(user.Picture);
			UserFeature = user.Feature;
			Phone = user.Phone;
			PhoneVisible = !string.IsNullOrEmpty(Phone);
			PersonalNotes = data.PersonalNotes;
			PersonalNotesVisible = !ThisIsMyself && !string.IsNullOrEmpty(PersonalNotes);

			Rating1 = data.Rating1;
			Rating2 = data.Rating2;
			Rating3 = data.Rating3;
			Rating1Visible = Rating1 != null;
			Rating2Visible = Rating2 != null;
			Rating3Visible = Rating3 != null;
			MoreRatingsVisible = data.MoreRatingsAvailable;

			// Only the own profile brings cars.
			Cars = data.Vehicles ?? new List<Vehicle>();

			OnPropertyChanged(string.Empty);
			OnPropertyChanged(nameof(Cars));
		}

		/// <summary>
		/// A reply can be written to a rating without one; an existing reply can be deleted after a
		/// confirmation.
		/// </summary>
		public async Task RatingButtonClicked(Rating rating)
		{
			if (!rating.HasAnswer)
			{
				await navigation.PushAsync(new NewRatingReplyPage(rating));
			}
			else if (await confirmation(Vernacular.Catalog.GetString("Do you really want to delete your reply on this feedback?")))
			{
				await ServerRequest(false, async () =>
				{
					await RatingManager.Instance.DeleteRatingReply(rating.ID);
					rating.AnswerDeleted();
				});
			}
		}

		/// <summary>
		/// On the own profile the phone number can be changed; the new number is validated by SMS
		/// and the logged-in user's cached copy and the profile are reloaded after.
		/// </summary>
		public async Task SavePhone()
		{
			if (ThisIsMyself && await confirmation(Vernacular.Catalog.GetString("Do you want to change your phone number?")))
			{
				await navigation.PushAsync(new PhoneValidationPage(Phone, async () => { await LocalUserManager.Instance.GetUserServerData(null, true); await Reload(false); }, false));
			}
		}
	}
}
