/*
 * A view model for the screen shown after a reservation, holding the offer that was reserved. Its
 * commands search for a return trip, open the passenger home, reload and show the offer's details,
 * or call the driver. FinishAsync returns to the passenger home and resets IsLoading.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Xamarin.Forms;
using Common;

namespace Dallelin
{
    #region ReservationFinishedViewModel
    public class ReservationFinishedViewModel : BaseViewModel
    {
        /// <summary>
        /// Read once when the view model is built; later changes to UserManager are not reflected.
        /// </summary>
        public bool CallSupported { get; } = UserManager.Instance.CallSupported;

        public ReservationFinishedViewModel(CarOffer offer, INavigation nav, ErrorHandler handler)
        {
            navigation = nav;
            errorHandler = handler;

            ReturnTripCommand = new Command(async () =>
            {
                // Navigates to the not-logged-in home and, only when that returns a
                // NavigationPage, passes its current page a search template built from this offer.
                var np = await App.MenuNavigator.ExecuteMenuItem(SideMenu.NotLoggedinUserHomePage);
                if (np is NavigationPage)
                    ((np as NavigationPage).CurrentPage as ISearchTabHandler).ActivateSearchTabWithTemplate(new SearchTemplate(offer, true));
            });

            MyReservationsCommand = new Command(async () =>
            {
                // The stack is popped to its root first, then the passenger home is opened.
                await navigation.PopToRootAsync();
                await App.MenuNavigator.ExecuteMenuItem(SideMenu.PassengerHomePage);
            });

            AdDetailsCommand = new Command(async () =>
            {
                await navigation.PopToRootAsync();
                CarOfferDetailsPageLoader loader = new CarOfferDetailsPageLoader();
                // On failure, the error handler is awaited and no details page is shown.
                var pageData = await loader.PrepareData(offer.CarOfferID, offer.DriverUserName, true);
                if(!pageData.OK)
                {
                    await errorHandler(pageData.ErrorMessage);
                    return;
                }

                await App.MenuNavigator.ShowPage(new ReservationDetailsPage(false, loader));
            });

            CallCommand = new Command(async () =>
            {
                User driver = null;
                try
                {
                    // Any failure while looking up the driver or placing the call is only logged.
                    driver = await UserManager.Instance.GetUserOfferDependent(offer.DriverUserName, offer.CarOfferID);
                    await UserManager.Instance.CallUser(driver, null, false);
                }
                catch (Exception e)
                {
                    Logger.LogException<DefaultLogFilter>(e);
                }
            });
        }

        public async Task FinishAsync()
        {
            try
            {
                // Opens the passenger home before popping, the reverse of MyReservationsCommand's
                // order.
                await App.MenuNavigator.ExecuteMenuItem(SideMenu.PassengerHomePage);

                await navigation.PopToRootAsync();
            }
            catch (Exception e)
            {
                Logger.LogServerResponse<DefaultLogFilter>(e);
                // The error handler's task is started without waiting for it.
                errorHandler(GUIHelperTools.GetServerErrorString(e)).Forget();
            }
            finally
            {
                // Runs on success and on failure, so the loading flag is always cleared.
                IsLoading = false;
            }
        }

        public ICommand ReturnTripCommand { get; private set; }
        public ICommand AdDetailsCommand { get; private set; }
        public ICommand MyReservationsCommand { get; private set; }
        public ICommand CallCommand { get; private set; }
    }
    #endregion
}
