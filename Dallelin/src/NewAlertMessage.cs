using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dallelin
{
    // This class is not authoritative, since the server doesn't use some of these properties.
    [DataContract]
    public class NewAlertParams
    {
        public NewAlertParams()
        {
            // Starts as an empty list; SaveAlert later replaces it or sets it to null.
            DaysOfWeek = new List<int>();   
        }

        //start location
        [DataMember(Name = "honnan", EmitDefaultValue = false)]
        public string From { get; set; }

        //end location
        [DataMember(Name = "hova", EmitDefaultValue = false)]
        public string To { get; set; }

        //driver
        [DataMember(Name = "sofor", EmitDefaultValue = false)]
        public string DriverName { get; set; }

        //max fare, as int
        [DataMember(Name = "maxutdij", EmitDefaultValue = false)]
        public int MaximumFee { get; set; }

        /// <summary>
        /// Holds server day numbers converted from the zero-based picker indices; null for
        /// specific-date alerts, and then omitted.
        /// </summary>
        [DataMember(Name = "dow", EmitDefaultValue = false)]
        public List<int> DaysOfWeek { get; set; }

        /// <summary>
        /// Stores the date already formatted for upload; regular alerts leave Date null so the key
        /// is omitted.
        /// </summary>
        public void SetDate(DateTime date)
        {
            Date = GUIHelperTools.GetServerUploadDateTimeString(date);
        }

        [DataMember(Name = "date", EmitDefaultValue = false)]
        public string Date { get; set; }
    }

    // Struct for CreateNewAlert API command
    [DataContract]
    public class NewAlertMessage
    {
        /// <summary>
        /// Params is created up front so callers can set its fields without a null check.
        /// </summary>
        public NewAlertMessage()
        {
            Params = new NewAlertParams();
        }

        // When the message will be sent:
        // if it's '24': regularly, once in every day
        // if it's '0' or '1': Immediately, when the message procedes our criterias
        // By default, the message is sent immediately
		[DataMember(Name = "regularity")]
        public int Regularity { get; set; }

        // they are parameters (characteristics), the server will examinate, when it registers the event
        // the server will send statistical data about the requested course with the message
        [DataMember(Name = "params")]
        public NewAlertParams Params { get; set; }

        // where should we send alert statistics?
        // in case we are not logged in
        [DataMember(Name = "newsalert_email", EmitDefaultValue = false)]
        public string Email { get; set; }
    }

}
