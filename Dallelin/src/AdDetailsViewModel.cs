/*
 * Drives the details page for a single ad. The constructor takes the base class's LastPageData and
 * Load copies it into display properties and into commands that capture that data. Free-space
 * edits go through UpdateAd and ServerRequest2, which show progress with IsLoading2 instead of
 * IsLoading. Refresh reloads only the passengers and free places with the same offer ID.
 * Cancelling first asks the injected confirmer, then calls AdManager and pops the page.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Common;
using System.Threading.Tasks;

namespace Dallelin
{
	public class AdDetailsViewModel : DataPageBaseViewModel<AdDetailsPageData>, IRefreshable
	{
		public SmartCollection<Passenger> Passengers { get; private set; } = new SmartCollection<Passenger>();
        /// <summary>
        /// Receives the question text and returns true when the user agrees to cancel.
        /// </summary>
        Func<string, Task<bool>> cancelConfirmer;

		private int freeSpaces;
		public int FreeSpaces
		{
			get { return freeSpaces; }
			// Raises the change only when the value differs, so setting the same number again does
			// nothing.
			set { if (value != this.freeSpaces) { this.freeSpaces = value; OnPropertyChanged("FreeSpaces"); } }
		}
		public CarOfferWithDetails CarOffer { get; private set; }
		public DateTime StartDateTime { get; private set; }
		public string CarModel { get; private set; }
		public string CarModelWithPlateNumber { get; private set; }
		bool IsRegular;
		public bool PassengersVisible { get; private set; }
		public bool CommentsVisible { get; private set; }
		public bool IsLoading2 { get; private set; }
		public bool ArrivalAddressVisible { get; private set; }
		public bool DepartureAddressVisible { get; private set; }

		public ICommand ItineraryCommand { get; private set; }
		public ICommand FreeSpacesUpdateCommand { get; private set; }
		public ICommand FreeSpacesPlusCommand { get; private set; }
		public ICommand FreeSpacesMinusCommand { get; private set; }
		public ICommand ModifyCommand { get; private set; }
		public ICommand ModifyAllCommand { get; private set; }
		public ICommand CancelAdCommand { get; private set; }
		public ICommand CancelRegularAdCommand { get; private set; }

		public AdDetailsViewModel(ErrorHandler handler, INavigation nav, Func<string, Task<bool>> cancelConfirm, IPageLoader loader, bool isRegular)
		{
			errorHandler = handler;
			navigation = nav;
			pageLoader = loader;
            cancelConfirmer = cancelConfirm;
			IsRegular = isRegular;

			// Clamps the entered number to the vehicle capacity and calls the server only when the
			// result differs from the saved CarOffer.FreePlaces. Example with capacity 4: entering
			// 6 sets FreeSpaces to 4. If the saved value is 3, it updates to 4 and then shows the
			// capacity message on success. If the saved value is already 4, it shows only the
			// message.
			FreeSpacesUpdateCommand = new Command(async () =>
													 {
                                                         if (FreeSpaces <= CarOffer.Vehicle.Capacity) //it is the capacity minus the driver
														 {
                                                            if (CarOffer.FreePlaces != FreeSpaces)
                                                            {
                                                                //everything is fine, do the update
                                                                await UpdateAd(FreeSpaces, false);
                                                            }
														 }
														 else
														 {
															 FreeSpaces = CarOffer.Vehicle.Capacity;
                                                            if (CarOffer.FreePlaces != FreeSpaces)
															{
																//we reset the to max the capacity
																//after that we check if original number is the same, if so no update is needed, so no server action either
                                                                if (await UpdateAd(FreeSpaces, false))
																{
																	await errorHandler.Invoke(Vernacular.Catalog.GetString("Car's capacity reached!"));
																}
                                                            }
															else
															{
																await errorHandler.Invoke(Vernacular.Catalog.GetString("Car's capacity reached!"));
															}
														 }
                                                     });


			// Registers this instance for AdManager's passengers-changed event.
			WRMessagingCenter.Subscribe<AdManager>(this, AdManager.PassengersChangedEvent);

			// Must run last, because the commands built in Load capture navigation and
			// cancelConfirmer, which are assigned above.
			Load(LastPageData);
		}

		/// <summary>
		/// Ignores sender and silentOnError and starts the reload without awaiting it.
		/// </summary>
		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			ReloadPassengers().Forget();
		}

		async Task ReloadPassengers()
		{
			IsLoading = true;
			try
			{
				// Assumes pageLoader is an AdDetailsPageLoader; otherwise the as-cast gives null
				// and the call throws, which the catch only logs. The ID comes from the original
				// page data, and CarOffer and the commands are not replaced, so only passengers
				// and free places refresh.
				AdDetailsPageData data = (await (pageLoader as AdDetailsPageLoader).PrepareData(LastPageData.Offer.CarOfferID)) as AdDetailsPageData;
				// A failed load changes nothing on screen and shows no error.
				if (data.OK) ReloadPassengerInGUI(data);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
			finally
			{
				IsLoading = false;
			}
		}

		void ReloadPassengerInGUI(AdDetailsPageData data)
		{
			Passengers.Reset(data.Passengers);
			OnPropertyChanged("Passengers");
			PassengersVisible = Passengers.Count > 0;
			OnPropertyChanged("PassengersVisible");

			// FreeSpaces only raises its own change when the value differs, so the explicit raise
			// below makes bindings re-read it every time.
			FreeSpaces = data.Offer.FreePlaces;
			OnPropertyChanged("FreeSpaces");
		}

		/// <summary>
		/// Fills every display property and command from one page-data object. Calling it again
		/// rebuilds the commands around the new data.
		/// </summary>
		void Load(AdDetailsPageData data)
		{
			CarOffer = data.Offer;
			OnPropertyChanged("CarOffer");

			ReloadPassengerInGUI(data);

			// DateTime is nullable, so .Value throws InvalidOperationException when the offer has
			// no departure time.
			StartDateTime = CarOffer.Departure.DateTime.Value;
			OnPropertyChanged("StartDateTime");

            CarModel = GUIHelperTools.GetFormatVehicleType(data.Offer.Vehicle);
			OnPropertyChanged("CarModel");
			CarModelWithPlateNumber = CarModel + " " + CarOffer.Vehicle.PlateNumber;
			OnPropertyChanged("CarModelWithPlateNumber");

			CommentsVisible = !string.IsNullOrEmpty(data.Offer.Comment);
			OnPropertyChanged("CommentsVisible");

            DepartureAddressVisible = !string.IsNullOrEmpty(data.Offer.Departure.Address);
            OnPropertyChanged("DepartureAddressVisible");

            ArrivalAddressVisible = !string.IsNullOrEmpty(data.Offer.Arrival.Address);
			OnPropertyChanged("ArrivalAddressVisible");

            ItineraryCommand = new Command(() => navigation.PushAsync(new WebItineraryPage(data.Offer)));
            OnPropertyChanged("ItineraryCommand");

			// Each callback pops one page and is handed to the edit page's loader.
			Action back1 = () => navigation.PopAsync();
			Action back2 = () => navigation.PopAsync();

			ModifyCommand = new Command(async () => 
								 {
                                    NewAdPageLoader loader = new NewAdPageLoader();
									await loader.PrepareData(
                                        data.Offer,
                                        false,
                                        false,
                                        back1);
                                    await navigation.PushAsync(new NewAdPage(loader));
								 });

			// Same as ModifyCommand except that it passes true as the second argument to
			// PrepareData.
			ModifyAllCommand = new Command(async () =>
								 {
                                    NewAdPageLoader loader = new NewAdPageLoader();
									await loader.PrepareData(
                                        data.Offer,
                                        true,
                                        false,
                                        back2);
									await navigation.PushAsync(new NewAdPage(loader));
								 });

			CancelAdCommand = new Command(async () => 
                                  {
                                      bool result = await cancelConfirmer(Vernacular.Catalog.GetString("Do you really want to cancel this ad?"));
                                      if (result)
                                      {
                                          CancelAd(data.Offer.CarOfferID, false, false);
                                      }
                                  });
			// Unlike CancelAdCommand, this cancels by the offer's GroupID, not its CarOfferID.
			CancelRegularAdCommand = new Command(async () => 
                                                 {
                                                     bool result = await cancelConfirmer(Vernacular.Catalog.GetString("Do you really want to cancel all occurences of this regular ad?"));
                                                     if (result)
                                                     {
                                                         CancelAd(data.Offer.GroupID, true, false);
                                                     }
                                                 });

			OnPropertyChanged("CancelAdCommand");
            
        }

		/// <summary>
		/// Returns true only when the server accepted the update. On success the new number is
		/// stored in both CarOffer and FreeSpaces. On failure FreeSpaces reverts to the last saved
		/// value: for example, saved 2, entered 3, server error → back to 2.
		/// </summary>
		async Task<bool> UpdateAd(int newSpaceNumber, bool silentOnError)
		{
            bool result = await ServerRequest2(silentOnError, async () =>
                                                {
                                                    await AdManager.Instance.UpdateCarOffer(CarOffer.CarOfferID, newSpaceNumber);
                                                });
            if (result)
            {
                CarOffer.FreePlaces = newSpaceNumber;
				FreeSpaces = newSpaceNumber;
            }
            else
            {
                FreeSpaces = CarOffer.FreePlaces;
            }
            OnPropertyChanged("FreeSpaces");
			return result;
		}

		/// <summary>
		/// Logs any exception from serverAction and clears IsLoading2 before showing the error text
		/// through errorHandler. It returns false on failure and true otherwise, so callers can
		/// roll back.
		/// </summary>
		protected async Task<bool> ServerRequest2(bool silentOnError, Func<Task> serverAction)
		{
			bool failed = false;
			Exception ex = null;
			IsLoading2 = true;
			OnPropertyChanged("IsLoading2");
			try
			{
				await serverAction();
			}
			catch (Exception exception)
			{
				Logger.LogServerResponse<DefaultLogFilter>(exception);
				ex = exception;
				failed = true;
			}
			finally
			{
				IsLoading2 = false;
				OnPropertyChanged("IsLoading2");
			}

			if (ex != null)
				await errorHandler.Invoke(GUIHelperTools.GetServerErrorString(ex));
			return failed ? false : true;
		}

		/// <summary>
		/// When regular is true, carOfferID holds the group ID. The string the server returns is
		/// shown through errorHandler before the page is popped; all of this runs inside the base
		/// class's ServerRequest.
		/// </summary>
		async void CancelAd(int carOfferID, bool regular, bool silentOnError)
		{
			await ServerRequest(silentOnError, async () =>
			{
				string result = "";
				if (regular)
				{
					result = await AdManager.Instance.CancelRegularAd(carOfferID);
				}
				else result = await AdManager.Instance.CancelAd(carOfferID);
				await errorHandler.Invoke(result);
				await navigation.PopAsync();
			});
		}
	}
}
