/*
 * Data contracts that map the JSON of a car offer's details onto plain fields, each DataMember
 * name giving the JSON key. Promotion data nests a free-ride record, and passenger data nests a
 * whole-route object that holds a list of passengers, each with the stop IDs of their departure
 * and arrival.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using System.Net.Http;
using System.Net.Http.Headers;

namespace Dallelin
{
    #region CARS

    #region DETAILS

    [DataContract]
    public class CarOfferFreeRide
    {
        [DataMember(Name = "count")]
        public int FreeRideCount;

        /// <summary>
        /// Read through BoolIntJsonConverter rather than as a plain JSON boolean, so code sees a
        /// bool.
        /// </summary>
        [DataMember(Name = "next_ride_is_free")]
        [JsonConverter(typeof(BoolIntJsonConverter))]
        public bool NextIsFreeRide;
    }

    [DataContract]
    public class CarOfferPromotion
    {
        [DataMember(Name = "free_ride")]
        public CarOfferFreeRide FreeRide;
    }

    [DataContract]
    public class CarOfferRequestedStops
    {
        [DataMember(Name = "from")]
        public Int32 FromID;

        [DataMember(Name = "to")]
        public Int32 ToID;
    } 

    [DataContract]
    public class PassengerOnRoute
    {
        [DataMember(Name = "userbase_login")]
        public String UserName;

        [DataMember(Name = "seat_count")]
        public int SeatCount;

        [DataMember(Name = "departure")]
        public int DepartureStopID;

        [DataMember(Name = "arrival")]
        public int ArrivalStopID;
    }

    [DataContract]
    public class PassengerRoute
    {
        [DataMember(Name = "list")]
        public List<PassengerOnRoute> List;

        /// <summary>
        /// Read from its own JSON key, so nothing here ties it to List.Count.
        /// </summary>
        [DataMember(Name = "count")]
        public int Count;
    }

    [DataContract]
    public class CarOfferPassengers
    {
        [DataMember(Name = "whole_route")]
        public PassengerRoute Route;
    }

    #endregion

    #endregion
}
