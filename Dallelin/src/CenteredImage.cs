using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// An image kept at its own size in the middle of the space it gets.
	/// </summary>
	public class CenteredImage : Image
	{
		public CenteredImage()
		{
			HorizontalOptions = LayoutOptions.Center;
			VerticalOptions = LayoutOptions.Center;
			Aspect = Aspect.AspectFit;
		}
	}
}
