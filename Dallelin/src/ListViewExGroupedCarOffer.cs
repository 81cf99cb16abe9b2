/*
 * Grouped paging list view whose group entries are fixed to CarOfferStacked, leaving only the
 * top-level type open.
 */
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public class ListViewExGroupedCarOffer<T> : ListViewExGrouped<T, CarOfferStacked>
    {
        public ListViewExGroupedCarOffer() : base() { }
    }
}
