// Stands in for the ImageCircle plugin's CircleImage (not served here). Cutting the picture to a circle is
// the platform renderer's part; in the shared code it is an Image.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
	public class CircleImage : Image
	{
	}
}
