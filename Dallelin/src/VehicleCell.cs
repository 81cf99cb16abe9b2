/*
 * Shows a Vehicle as a horizontal row that the constructor builds only once. Setting the bindable
 * Vehicle property, directly or through a binding, runs VehicleChanged, which refills the photo
 * and the two labels from the vehicle's fields.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// One row for a vehicle: photo, type, colour and plate number, and an arrow. A tap anywhere
	/// on the row raises CellClicked with the cell as sender.
	/// </summary>
	public class VehicleCell : ContentView
	{
		/// <summary>
		/// These controls are created in the constructor and are only refilled afterwards, so the
		/// static VehicleChanged callback reaches them through the cell it is handed.
		/// </summary>
		readonly Image image;
		readonly DallelinLabel typeLabel, detailLabel;

		public event EventHandler CellClicked;

		public VehicleCell()
		{
			BackgroundColor = StyleGuide.WhiteColor;
			Padding = new Thickness(StyleGuide.ControlLeftMargin, 5, 10, 5);

			image = new Image { Aspect = Aspect.AspectFill, WidthRequest = 50, HeightRequest = 50, VerticalOptions = LayoutOptions.Center };
			typeLabel = new DallelinLabel { FontSize = 16, IsBold = true, LineBreakMode = LineBreakMode.TailTruncation };
			detailLabel = new DallelinLabel { TextColor = StyleGuide.EntryHintColor, LineBreakMode = LineBreakMode.TailTruncation };

			Content = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 12,
				Children =
				{
					image,
					new StackLayout
					{
						Spacing = 2,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,
						Children = { typeLabel, detailLabel }
					},
					new Image { Source = "arrow_right_gray.png", HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center }
				}
			};

			// The recognizer sits on the whole view, so taps on any child reach it; the
			// null-conditional call skips the event when no handler is attached.
			GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => CellClicked?.Invoke(this, EventArgs.Empty)) });
		}

		/// <summary>
		/// The default is null, so a new cell stays empty until a vehicle is set.
		/// </summary>
		public static readonly BindableProperty VehicleProperty = BindableProperty.Create(
			nameof(Vehicle), typeof(Vehicle), typeof(VehicleCell), null, propertyChanged: VehicleChanged);

		public Vehicle Vehicle
		{
			get { return (Vehicle)GetValue(VehicleProperty); }
			set { SetValue(VehicleProperty, value); }
		}

		/// <summary>
		/// A vehicle without a photo shows the default car image. Null empties the row.
		/// </summary>
		static void VehicleChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var cell = (VehicleCell)bindable;
			var vehicle = newValue as Vehicle;

			if (vehicle == null)
			{
				cell.image.Source = null;
				cell.typeLabel.Text = "";
				cell.detailLabel.Text = "";
				return;
			}

			// A null or empty URL counts as no photo.
			cell.image.Source = string.IsNullOrEmpty(vehicle.ImageLargeFullUrl) ? RegionalSettings.DefaultVehicleImage : vehicle.ImageLargeFullUrl;
			cell.typeLabel.Text = GUIHelperTools.GetFormatVehicleType(vehicle);
			// Without a colour only the plate is shown; colour "Blue" and plate "AB 123" give
			// "Blue, AB 123".
			cell.detailLabel.Text = string.IsNullOrEmpty(vehicle.Color) ? vehicle.PlateNumber : vehicle.Color + ", " + vehicle.PlateNumber;
		}
	}
}
