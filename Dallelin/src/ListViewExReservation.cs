/*
 * Non-generic paging list view whose items are Reservation objects.
 */
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public class ListViewExReservation : ListViewEx<Reservation>
    {
        public ListViewExReservation() : base() { }
    }
}
