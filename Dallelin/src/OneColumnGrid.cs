/*
 * A PaddedGrid built with base arguments 0, 0, 1, with no padding and no row spacing.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class OneColumnGrid : PaddedGrid
    {
        public OneColumnGrid() : base(0,0,1)
        {
            Padding = new Thickness(0, 0, 0, 0);
            RowSpacing = 0;
        }
    }
}
