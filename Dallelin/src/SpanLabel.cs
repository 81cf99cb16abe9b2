/*
 * A label whose only customization is a font size of 15.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class SpanLabel : Label
    {
        public SpanLabel()
        {
			this.FontSize = 15;
        }
    }
}
