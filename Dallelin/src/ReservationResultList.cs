 
 /*
  * Concrete ResultList of Reservation items, used for past reservation pages and cached.
  */
 namespace Dallelin
 {
 
	   public class ReservationResultList : ResultList<Reservation>
 	  {
 	  } // ReservationResultList
 
 }
