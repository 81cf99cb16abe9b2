 /*
  * Shows the user's reservations as one list: every future reservation first, then pages of past
  * ones. Loading goes through the base paged view model, and a re-entrancy flag keeps refreshes
  * from overlapping. A reset replaces the list; LoadMore appends the next past page. Cached-data
  * and error notices are reported through the injected error handler unless the caller asked for
  * silence. After each load the view recomputes the empty or list visibility flags and the
  * pending-cancellation warning.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Text;
 using System.Threading.Tasks;
 using Common;
 using Xamarin.Forms;
 using System.Windows.Input;
 using Vernacular;
 
 namespace Dallelin
 {
 	  public class MyReservationsViewModel : PagedBaseViewModel<MyReservationsPageData>, IRefreshable
 	  {
 
 		    #region Constructor
 
 		    public MyReservationsViewModel(ErrorHandler handler, INavigation nav, IPageLoader loader)
 		    {
 			      Reservations = new SmartCollection<Reservation>();
 			      navigation = nav;
 			      errorHandler = handler;
 			      pageLoader = loader;
 
 			      WRMessagingCenter.Subscribe<AdManager>(this, AdManager.ReservationsChangedEvent);
 			      // The first load is fire-and-forget and silent, so a failure at construction
 			      // shows no error dialog.
 			      ResetList(true).Forget();
 
 			      SearchNowCommand = new Command(async () => { await DisplaySearchNowPage(); });
 		    } // ctor
 
 		    #endregion // Constructor
 
 		    #region Pagination
 
 		    async Task DisplaySearchNowPage()
 		    {
 			      // IsLoading2 is a separate spinner flag, used only while navigating to the
 			      // search page.
 			      IsLoading2 = true;
 			      try
 			      {
 				        await Task.Delay(10); // debounce throttle
 				        // The side-menu navigator opens the home search page; its start page is
 				        // set to "right now" only if the result really is a SearchCarPage.
 				        var page = await App.MenuNavigator.ExecuteMenuItem(SideMenu.NotLoggedinUserHomePage) as SearchCarPage;
 				        if (page != null)
 					          page.searchStartPage.SetRightNow(true);
 			      }
 			      catch (Exception ex)
 			      {
 				        Logger.LogException(ex);
 				        // The error handler is started without awaiting, so this method does not
 				        // wait for the message to be dismissed.
 				        errorHandler.Invoke(ex.Message).Forget();
 			      }
 			      IsLoading2 = false;
 		    } // DisplaySearchNowPage
 
 		    #endregion
 
 		    #region Refreshing
 
 		    public void Refresh(RefreshManager sender, bool silentOnError)
 		    {
 			      sender?.ResetRefreshTimer(this);
 			      ResetList(silentOnError).Forget();
 		    } // Refresh
 
 		    bool resetFromUserInteration = false;
 
 		    protected override async Task<bool> ResetList(bool silentOnError)
 		    {
 			      // Zeroing both counters first means LoadMore does nothing until a reload sets
 			      // maxPage again.
 			      currentPage = 0;
 			      maxPage = 0;
 
 			      var retVal = await Refresh( /*reset:*/ true, silentOnError);
 			      return retVal;
 		    } // ResetList
 
 		    public async Task<bool> LoadMore()
 		    {
 			      // A request while a refresh is running, or once the last page is reached, is
 			      // ignored and still reports true.
 			      if (currentPage < maxPage && !refreshingNow)
 			      {
 				        currentPage++;
 				        return await Refresh(false, false);
 			      }
 			      else
 				        return true;
 		    } // LoadMore
 
 		    bool refreshingNow = false;
 
 		    async Task<bool> Refresh(bool reset, bool silentOnError)
 		    {
 			      // The re-entrancy guard drops a second call outright instead of queueing it;
 			      // every path returns true.
 			      if (refreshingNow) return true;
 			      refreshingNow = true;
 
 			      try
 			      {
 				        var newData = await GetPageData(reset);
 
 				        IsPullRefreshing = false;
 
 				        if (newData != null)
 				        {
 					          // When a later page fell back to cache, the page counter is rewound
 					          // and the list is left as it was. refreshingNow is cleared here
 					          // because this return skips the reset at the end.
 					          if (newData.CachedVersionLoaded && currentPage > 0)
 					          {
 						            // In case we displayed previously loaded cache content, and the current page was the "next" one, and the load attempt failed since we did not have NW, we return
 						            // Note: we would definitely want to refresh the current page later on
 						            currentPage = 0;
 						            refreshingNow = false;
 						            return true;
 					          }
 
 					          if (newData.CachedVersionLoaded && !silentOnError)
 					          {
 						            await errorHandler.Invoke(Catalog.GetString("No network detected! Displaying cached data."));
 					          }
 
 					          if (newData.OK)
 					          {
 						            if (newData.ResultListPast != null) //Concerning Future reservations we save all to cache
 						            {
 							              // maxPage comes only from the past list's total, because
 							              // future reservations arrive complete on page 0.
 							              maxPage = GUIHelperTools.SearchResultCountToPageCount(newData.ResultListPast.Count);
 						            }
 					          }
 					          else
 					          {
 						            if (!silentOnError)
 						            {
 							              await errorHandler.Invoke(newData.ErrorMessage);
 						            }
 					          }
 
 					          var displayDataList = new List<Reservation>();
 
 					          // Future reservations are added only for page 0; later pages append
 					          // past ones only, so they are not duplicated.
 					          if (currentPage == 0 && newData.AllFutureReservations != null)
 					          {
 						            displayDataList.AddRange(newData.AllFutureReservations);
 					          }
 
 					          if (newData.ResultListPast != null && newData.ResultListPast.Data != null)
 					          {
 						            displayDataList.AddRange(newData.ResultListPast.Data);
 					          }
 
 					          if (reset)
 					          {
 						            // A reset replaces the whole collection, while a later page
 						            // appends and skips an empty result.
 						            Reservations.Reset(displayDataList);
 					          }
 					          else
 					          {
 						            if (displayDataList.Count > 0)
 						            {
 							              Reservations.AddRange(displayDataList, false);
 						            }
 					          }
 
 					          OnPropertyChanged("ShowList");
 					          OnPropertyChanged("ShowEmptyLabel");
 					          DetermineWarnings();
 				        }
 				        else
 				        {
 					          CrashTracking.LogEvent("Myreservations_Refresh_null_newdata");
 				        }
 
 			      } catch (Exception exc)
 			      {
 				        // Exceptions are reported to crash tracking instead of propagating, so
 				        // refreshingNow is still cleared below.
 				        CrashTracking.HandleCrashWithReport(exc);
 			      }
 
 			      refreshingNow = false;
 			      return true;
 		    } // Refresh
 
 		    #endregion // Refreshing
 
 		    private void DetermineWarnings()
 		    {
 			      // Reservations in the GotoPaid status are the ones the warning text refers to.
 			      var count = Reservations.Count(res => res.BookingStatus == ReservationStatus.GotoPaid);
 			      if (count > 0)
 			      {
 				        DeleteReservationsWarningText = Catalog.Format(Catalog.GetString("{0} of your reservations will be canceled within a few minutes", "0: number of reservations"), count);
 			      }
 			      else
 			      {
 				        DeleteReservationsWarningText = "";
 			      }
 			      OnPropertyChanged(nameof(DeleteReservationsWarningText));
 		    } // DetermineWarnings
 
 		    #region Properties & Commands
 
 		    public SmartCollection<Reservation> Reservations { get; private set; }
 		    public ICommand SearchNowCommand { get; private set; }
 
 		    public string DeleteReservationsWarningText { get; set; }
 
 		    /// <summary>
 		    /// Both visibility flags depend on IsLoading and the list count, so the IsLoading
 		    /// setter re-raises them.
 		    /// </summary>
 		    public bool ShowEmptyLabel
 		    {
 			      get { return !IsLoading && Reservations.Count == 0; }
 		    }
 
 		    public bool ShowList
 		    {
 			      get { return !IsLoading && Reservations.Count > 0; }
 		    }
 
 		    public override bool IsLoading
 		    {
 			      get { return base.IsLoading; }
 			      set
 			      {
 				        base.IsLoading = value;
 				        OnPropertyChanged("ShowList");
 				        OnPropertyChanged("ShowEmptyLabel");
 			      }
 		    } // IsLoading
 
 		    bool isLoading2;
 		    public bool IsLoading2
 		    {
 			      get { return isLoading2; }
 			      set
 			      {
 				        isLoading2 = value;
 				        OnPropertyChanged(nameof(IsLoading2));
 			      }
 		    } // IsLoading2
 
 		    #endregion // Properties & Commands
 	  } // MyReservationsViewModel
 
 }
