/*
 * Edits a car for the page's bindings. The constructor copies the given Vehicle, or a blank one
 * when none is given, into bindable fields, and GetVehicle builds a fresh Vehicle back from them.
 * For a new car, AddVehicleCommand sends it; if a picture was picked, it then finds the car again
 * by plate number and uploads the picture under its id. For an existing car, SaveAndChangeVechicle
 * sends each edit keyed by the last saved plate number, DeleteVehicleCommand removes it, and
 * UserPictureCommand uploads a picked picture at once.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Adds a new car (saved by the Add button) or shows an existing one, which is saved after every
	/// edit and can be deleted. A picture chosen for an existing car is uploaded at once; one chosen
	/// for a new car after the car is added.
	/// </summary>
	public class NewVehicleViewModel : BaseViewModel
	{
		readonly Vehicle vehicle;
		readonly ValidateHandler validate;
		/// <summary>
		/// This is the plate number the server last accepted for this car, which ModifyVehicle uses
		/// to identify it. It moves to the new plate only after a successful save.
		/// </summary>
		string oldPlateNumber;
		/// <summary>
		/// Holds the last picture picked. For a new car, AddVehicleCommand uploads it after the car
		/// is added.
		/// </summary>
		MediaFile newImageFile;

		public bool IsNewVehicle { get; private set; }

		public string LicencePlate { get; set; }
		public string Make { get; set; }
		public string Model { get; set; }
		public string Color { get; set; }
		public string Year { get; set; }
		public int MaxPassNum { get; set; }
		public bool AirConditionFlag { get; set; }
		public bool SmokingFlag { get; set; }
		public bool PetFlag { get; set; }

		public bool HasPicture { get; private set; }
		public ImageSource VehicleImage { get; private set; }

		public ICommand AddVehicleCommand { get; private set; }
		public ICommand DeleteVehicleCommand { get; private set; }
		public ICommand UserPictureCommand { get; private set; }

		public NewVehicleViewModel(ErrorHandler errorHandler, INavigation nav, Vehicle vehicle, ValidateHandler validate, Func<Task<PictureSourceDialogReturn>> askPictureSource)
		{
			this.errorHandler = errorHandler;
			navigation = nav;
			this.validate = validate;

			IsNewVehicle = vehicle == null;
			// A new car starts from a blank Vehicle, so the copying below and GetVehicle's use of
			// vehicle.ID and ImageLargeFullUrl work in both cases.
			this.vehicle = vehicle ?? new Vehicle();
			oldPlateNumber = this.vehicle.PlateNumber;

			LicencePlate = this.vehicle.PlateNumber;
			Make = this.vehicle.Make;
			Model = this.vehicle.Model;
			Color = this.vehicle.Color;
			Year = this.vehicle.CreateDate;
			MaxPassNum = this.vehicle.Capacity;
			AirConditionFlag = this.vehicle.Flags.HasFlag(VehicleFlag.AirConditioning);
			SmokingFlag = this.vehicle.Flags.HasFlag(VehicleFlag.Smoking);
			PetFlag = this.vehicle.Flags.HasFlag(VehicleFlag.Animal);

			HasPicture = !string.IsNullOrEmpty(this.vehicle.ImageLargeFullUrl);
			if (HasPicture)
				VehicleImage = GUIHelperTools.GetImageSource(this.vehicle.ImageLargeFullUrl);

			AddVehicleCommand = new Command(async () =>
			{
				if (!validate())
				{
					await errorHandler(GUIHelperTools.ValidationErrorString);
					return;
				}

				bool ok = await ServerRequest(false, async () =>
				{
					var newVehicle = GetVehicle();
					await VehicleManager.Instance.AddNewVehicle(newVehicle);
					if (newImageFile != null)
					{
						// The new car's id is only known from the server's list.
						var vehicles = await VehicleManager.Instance.GetVehicles();
						// The added car is matched by its plate number, which is the value this
						// code sent and can look up again.
						var added = vehicles.Find(v => v.PlateNumber == newVehicle.PlateNumber);
						await UserManager.Instance.SendImage(added.ID.ToString(), true, newImageFile.GetStream());
					}
				});

				if (ok)
				{
					// Adding sends no change event of its own, so the car lists are told here.
					WRMessagingCenter.Send(VehicleManager.Instance, VehicleManager.VehiclesChangedEvent);
					await navigation.PopAsync();
				}
			});

			DeleteVehicleCommand = new Command(async () =>
			{
				if (await ServerRequest(false, async () => await VehicleManager.Instance.DeleteVehicle(this.vehicle.ID)))
				{
					await navigation.PopAsync();
				}
			});

			UserPictureCommand = new Command(async () =>
			{
				try
				{
					if (!await CrossMedia.Current.Initialize())
						return;
					var file = await PictureViewModel.GetPicture(await askPictureSource());
					if (file == null)
						return;

					if (!IsNewVehicle)
					{
						bool sent = false;
						// SendImage's result is captured through the closure. The preview below
						// changes only when the upload reported success.
						await ServerRequest(false, async () => sent = await UserManager.Instance.SendImage(this.vehicle.ID.ToString(), true, file.GetStream()));
						if (!sent)
							return;
					}

					newImageFile = file;
					// The factory opens a new stream from the file each time the image source is
					// loaded.
					VehicleImage = ImageSource.FromStream(() => file.GetStream());
					HasPicture = true;
					OnPropertyChanged(nameof(VehicleImage));
					OnPropertyChanged(nameof(HasPicture));
				}
				catch (Exception e)
				{
					// A failure while picking or uploading is only logged, and no error message is
					// shown.
					Logger.LogException<DefaultLogFilter>(e);
				}
			});
		}

		/// <summary>
		/// Saves an existing car with the values on the page; the page calls it after every edit.
		/// </summary>
		public async Task SaveAndChangeVechicle()
		{
			if (!validate())
			{
				await errorHandler(GUIHelperTools.ValidationErrorString);
				return;
			}

			var changed = GetVehicle();
			// oldPlateNumber takes the new plate only after a successful save, so after a failed
			// save the next edit is sent under the old plate again.
			if (await ServerRequest(true, async () => await VehicleManager.Instance.ModifyVehicle(oldPlateNumber, changed)))
			{
				oldPlateNumber = changed.PlateNumber;
			}
		}

		Vehicle GetVehicle()
		{
			// For example, with air conditioning and pets ticked, flags becomes AirConditioning |
			// Animal, while Smoking stays out.
			var flags = VehicleFlag.None;
			if (AirConditionFlag) flags |= VehicleFlag.AirConditioning;
			if (SmokingFlag) flags |= VehicleFlag.Smoking;
			if (PetFlag) flags |= VehicleFlag.Animal;

			// The id and picture url are taken from the original car because the page does not
			// edit them. For a new car, they are the blank Vehicle's values.
			return new Vehicle
			{
				ID = vehicle.ID,
				PlateNumber = LicencePlate,
				Make = Make,
				Model = Model,
				Color = Color,
				CreateDate = Year,
				Capacity = MaxPassNum,
				ImageLargeFullUrl = vehicle.ImageLargeFullUrl,
				Flags = flags
			};
		}
	}
}
