using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// A horizontal row of small icons. Subclasses fill Children with GetPictogram.
	/// </summary>
	public class PictogramList : StackLayout
	{
		public const double PictogramSize = 26;

		public PictogramList()
		{
			Orientation = StackOrientation.Horizontal;
			Spacing = 4;
		}

		/// <summary>
		/// One icon of PictogramSize. With onTap set, a tap calls it with the icon itself.
		/// </summary>
		protected View GetPictogram(string image, Action<View> onTap = null)
		{
			var picto = new Image
			{
				Source = image,
				Aspect = Aspect.AspectFit,
				WidthRequest = PictogramSize,
				HeightRequest = PictogramSize,
				VerticalOptions = LayoutOptions.Center
			};

			if (onTap != null)
			{
				picto.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => onTap(picto)) });
			}

			return picto;
		}
	}
}
