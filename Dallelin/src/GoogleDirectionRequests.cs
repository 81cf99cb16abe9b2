/*
 * Data classes for JSON in the shape of the Google Maps Directions, Distance Matrix and Geocoding
 * replies, plus a two-point distance request and result. Directions replies nest as response →
 * routes → legs. Distance Matrix replies nest as response → rows → elements. Geocoding replies
 * nest as results → address components. Leg and GoogleDistanceElement both derive from BasicLeg,
 * so distance and duration are read the same way in both replies.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
    /// <summary>
    /// A display string paired with its integer measure, used for both the distance and the
    /// duration of a leg or matrix element.
    /// </summary>
    [DataContract]
    public class GoogleTextValue
    {
        [DataMember(Name = "text")]
        public string Text { get; set; }
        [DataMember(Name = "value")]
        public int Value { get; set; }
    }

    /// <summary>
    /// A latitude/longitude pair whose property names match the JSON keys exactly.
    /// </summary>
    [DataContract]
    public class GoogleLocation
    {
        [DataMember(Name = "lat")]
        public double lat { get; set; }
        [DataMember(Name = "lng")]
        public double lng { get; set; }
    }

    [DataContract]
    public class BasicLeg
    {
        [DataMember(Name = "distance")]
        public GoogleTextValue Distance { get; set; }
        [DataMember(Name = "duration")]
        public GoogleTextValue Duration { get; set; }
    }

    /// <summary>
    /// The members added here carry no DataMember attribute and are named after the JSON keys
    /// themselves.
    /// </summary>
    [DataContract]
    public class Leg: BasicLeg
    {
        public string end_address { get; set; }
        public GoogleLocation end_location { get; set; }
        public string start_address { get; set; }
        public GoogleLocation start_location { get; set; }
        public List<object> via_waypoint { get; set; }
    }

    [DataContract]
    public class Route
    {
        [DataMember(Name = "copyrights")]
        public string Copyrights { get; set; }
        [DataMember(Name = "legs")]
        public List<Leg> Legs { get; set; }
        public List<string> warnings { get; set; }
        public List<int> waypoint_order { get; set; }
    }

    /// <summary>
    /// The JSON key "routes" is read into Results, and "error_message" into Errors.
    /// </summary>
    [DataContract]
    public class GoogleApiDirectionsResponse
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }
        [DataMember(Name = "error_message")]
        public string Errors { get; set; }
        [DataMember(Name = "routes")]
        public List<Route> Results { get; set; }
    }

    /// <summary>
    /// One matrix cell: the inherited distance and duration plus a status for this cell alone.
    /// </summary>
    [DataContract]
    public class GoogleDistanceElement: BasicLeg
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }
    }

    /// <summary>
    /// In the Distance Matrix format each row belongs to one origin and each element within it to
    /// one destination.
    /// </summary>
    [DataContract]
    public class GoogleDistanceRow
    {
        [DataMember(Name = "elements")]
        public List<GoogleDistanceElement> Elements { get; set; }
    }

    [DataContract]
    public class GoogleApiDistanceMatrixResponse
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }
        [DataMember(Name = "rows")]
        public List<GoogleDistanceRow> Rows { get; set; }
    }



    /// <summary>
    /// A flattened two-point result that holds plain integers instead of the text/value pairs used
    /// above.
    /// </summary>
    [DataContract]
    public class DistanceMatrixTwoPointResponse
    {
        [DataMember(Name = "distance")]
        public int Distance { get; set; }
        [DataMember(Name = "duration")]
        public int Duration { get; set; }
	}

	/// <summary>
	/// Outgoing body: the C# names From and To are written as originCity and arrivalCity, and each
	/// country is a separate field.
	/// </summary>
	[DataContract]
	public class DallelinTwoPointDistanceRequest
	{
		[DataMember(Name = "originCity")]
		public string From { get; set; }
		[DataMember(Name = "arrivalCity")]
		public string To { get; set; }
		[DataMember(Name = "originCountry")]
		public string FromCountry { get; set; }
		[DataMember(Name = "arrivalCountry")]
		public string ToCountry { get; set; }
    }

	/// <summary>
	/// Uses Json.NET JsonProperty names instead of DataMember; each entry is one address part with
	/// long and short forms and its type tags.
	/// </summary>
	[DataContract]
    public class GoogleMapResultsValueDto
    {
        [JsonProperty("long_name")]
        public string Long { get; set; }
        
        [JsonProperty("short_name")]
        public string Short { get; set; }
        
        [JsonProperty("types")]
        public List<string> Types { get; set; }
    }

    [DataContract]
    public class GoogleMapResultsDto
    {
        [JsonProperty("address_components")]
        public List<GoogleMapResultsValueDto> Components { get; set; }
    }

    /// <summary>
    /// Mixes DataMember for status and error with JsonProperty for results; Json.NET honours both
    /// attributes.
    /// </summary>
    [DataContract]
    public class GoogleMapResultDto
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }
        [DataMember(Name = "error_message")]
        public string Errors { get; set; }
        [JsonProperty("results")]
        public List<GoogleMapResultsDto> Results { get; set; }
    }
}
