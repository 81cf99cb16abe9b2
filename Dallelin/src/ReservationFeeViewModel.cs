/*
 * Holds the reservation fee web address, fetched once at construction and announced to bindings.
 */
namespace Dallelin
{
	public class ReservationFeeViewModel : BaseViewModel
	{
		public ReservationFeeViewModel()
		{
			WebUrl = GUIHelperTools.GetReservationFeeUrl();
			OnPropertyChanged("WebUrl");
		}

		public string WebUrl { get; set; }
	}
}
