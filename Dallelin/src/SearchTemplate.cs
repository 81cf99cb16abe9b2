using System;

namespace Dallelin
{
    /// <summary>
    /// A saved search (favourite or recent), stored in the local files by its public properties.
    /// </summary>
    public class SearchTemplate
    {
        public SearchTemplate()
        {
        }

        public SearchTemplate(SendSearchMessage message)
        {
            Search = message;
            SurroundDays = message.SurroundDays;
        }

        /// <summary>
        /// A search on the offer's route, or on its way back when returnTrip is true. The date is
        /// not used.
        /// </summary>
        public SearchTemplate(CarOffer offer, bool returnTrip)
        {
            Search = new BasicSearch
            {
                From = returnTrip ? offer.Arrival.City : offer.Departure.City,
                To = returnTrip ? offer.Departure.City : offer.Arrival.City
            };
        }

        /// <summary>
        /// Name given to a favourite; empty for recents.
        /// </summary>
        public string Name { get; set; }

        public BasicSearch Search { get; set; }

        /// <summary>
        /// UsedDate counts only when DateIsUsed is set and AllDatesSearch is not.
        /// </summary>
        public bool AllDatesSearch { get; set; }

        public bool DateIsUsed { get; set; }

        public DateTime UsedDate { get; set; }

        public int SurroundDays { get; set; }
    }
}
