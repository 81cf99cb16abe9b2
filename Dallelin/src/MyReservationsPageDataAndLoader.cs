 /*
  * Fetches a user's future and past reservations in parallel, then pages through the future ones
  * until the server's reported total is reached. Page 0 results are saved to a private cache. When
  * the server call fails, both lists are loaded from that cache and the result is flagged as
  * cached data.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Threading.Tasks;
 
 namespace Dallelin
 {
 	  public class MyReservationsPageData : BasePageData
 	  {
 		    public List<Reservation> AllFutureReservations = null;
 		    public ReservationResultList ResultListPast = null;
 	  } // MyReservationsPageData
 
 	  public class MyReservationsPageLoader : BasePageLoader
 	  {
 		    public override async Task<IPageData> PrepareData()
 		    {
 			      return await PrepareData(0);
 		    } // PrepareData
 
 		    public override async Task<IPageData> PrepareData(int page)
 		    {
 			      // PrepareServerData wraps the lambda and reports success through OK and
 			      // ErrorMessage on the returned data.
 			      var serverData = await PrepareServerData(async () =>
 			      {
 				        var data = new MyReservationsPageData();
 
 				        var taskFuture = AdManager.Instance.GetReservations(ReservationType.Future, 0);
 				        // Future reservations always start at page 0, while past ones follow the
 				        // requested page.
 				        var taskPast = AdManager.Instance.GetReservations(ReservationType.past, page);
 
 				        await Task.WhenAll(taskFuture, taskPast);
 
 				        data.AllFutureReservations = new List<Reservation>(taskFuture.Result.Data);
 				        data.ResultListPast = taskPast.Result;
 
 				        int currentPageNumber = 1;
 				        var totalFutureReservationCount = taskFuture.Result.Count;
 				        // The loop keeps fetching future pages until the collected count reaches
 				        // the server's total. For example, a total of 45 with 20 per page fetches
 				        // pages 1 and 2 to reach 45.
 				        while (totalFutureReservationCount > data.AllFutureReservations.Count)
 				        {
 					          var recurLoopResult = await AdManager.Instance.GetReservations(ReservationType.Future, currentPageNumber);
 					          data.AllFutureReservations.AddRange(recurLoopResult.Data);
 					          ++currentPageNumber;
 					          // The total is refreshed from each response, so a shrinking server
 					          // count can end the loop early.
 					          totalFutureReservationCount = recurLoopResult.Count;
 
 					          if (recurLoopResult.Count == 0) break; // Should be unecessary
 				        }
 
 				        foreach (var item in data.ResultListPast.Data)
 				        {
 					          item.IsFutureReservation = false;
 				        }
 
 				        foreach (var item in data.AllFutureReservations)
 				        {
 					          item.IsFutureReservation = true;
 				        }
 
 				        return data;
 			      });
 
 			      serverData.CachedVersionLoaded = !serverData.OK; //Try cache if couldn't get server data (no NW)
 
 			      if (serverData.OK == false)
 			      {
 				        // If the cache is missing or unreadable, these fields can end up null,
 				        // which the view model checks before use.
 				        serverData.AllFutureReservations = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<List<Reservation>>(LocalSettingsManager.AllReservationsFileName);
 				        serverData.ResultListPast = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<ReservationResultList>(LocalSettingsManager.ReservationsPastFileName);
 				        serverData.ErrorMessage = ""; //clear error, since we may have cached data now
 			      }
 			      else
 			      {
 				        // Only the first page is cached, so the cache holds all future
 				        // reservations plus the first page of past ones.
 				        if (page == 0)
 				        {
 					          await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.AllReservationsFileName, serverData.AllFutureReservations);
 					          await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.ReservationsPastFileName, serverData.ResultListPast);
 				        }
 			      }
 
 			      return serverData;
 		    } // PrepareData( int page )
 	  } // MyReservationsPageLoader
 }
