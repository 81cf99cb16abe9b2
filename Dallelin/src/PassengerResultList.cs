/*
 * Gives ResultList<Passenger> a concrete name without adding members.
 */
using CarouselView.FormsPlugin.Abstractions;
using ImageCircle;
using PCLStorage;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class PassengerResultList : ResultList<Passenger>
	{
	}
}
