/*
 * Holds the fields of one push notification and turns them into a localized title, message body
 * and two button labels, each chosen by Type. Each method switches on the same enum independently.
 * Types not listed fall back to a generic "new message" title, an empty body and empty button
 * labels.
 */
using System;
using Xamarin.Forms;
using Dallelin;
using Vernacular;
using PCLStorage;

namespace Dallelin
{
    public class PushNotificationData
    {
        public PushNotificationType Type { get; set; }
        public int SeatCount { get; set; }
        public int ObjectID { get; set; }
        public string UserName { get; set; }
        public string UserPhone { get; set; }
        public string MessageText { get; set; }
        public string Title { get; set; }
        public int ButtonClickedId { get; set; }

        /// <summary>
        /// Both ref arguments are always overwritten; only reservation and rejected_reservation get
        /// labels, and every other type gets two empty strings.
        /// </summary>
        public void GetButtons(ref string button1Text, ref string button2Text)
        {
            switch (Type)
            {
                case PushNotificationType.reservation:
                    button1Text = Catalog.GetString("Ad details");
                    button2Text = Catalog.GetString("User profile");
                    break;
                case PushNotificationType.rejected_reservation:
                    button1Text = Catalog.GetString("Ad details");
                    button2Text = Catalog.GetString("Start new search");
                    break;
                default:
                    button1Text = "";
                    button2Text = "";
                    break;
            }
        }

        public string GetDisplayTitle()
        {
            switch (Type)
            {
                case PushNotificationType.message:
                    return Catalog.Format(Catalog.GetString("New message in {0}", "0: app name"), RegionalSettings.AppDisplayNameInApp);
                case PushNotificationType.reservation:
                    return Catalog.Format(Catalog.GetString("New reservation in {0}"), RegionalSettings.AppDisplayNameInApp);
                case PushNotificationType.cancelled_reservation:
                    return Catalog.GetString("Reservation cancelled");
                case PushNotificationType.caroffer_change:
                    // caroffer_change shares the generic new-message title.
                    return Catalog.Format(Catalog.GetString("New message in {0}", "0: app name"), RegionalSettings.AppDisplayNameInApp);
                case PushNotificationType.rejected_reservation:
                    return Catalog.GetString("Reservation rejected");
                case PushNotificationType.received_pos:
                    return Catalog.GetString("Your driver shares his location");
                case PushNotificationType.send_position:
                    return Catalog.GetString("Position sharing requested");
                case PushNotificationType.auto_send_position:
                    return Catalog.GetString("Time to share position");
                case PushNotificationType.unique_message_driver:
                case PushNotificationType.unique_message_passenger:
                    // Both unique message types show the Title sent with the notification, which
                    // may be null.
                    return Title;
                    
            }
            // Fallback for any type not listed above; it is the same text as the message title.
            return Catalog.Format(Catalog.GetString("New message in {0}", "0: app name"), RegionalSettings.AppDisplayNameInApp);
        }

        public string GetDisplayMessage()
        {
            switch (Type)
            {
                case PushNotificationType.message:
                    // Not localized: a UserName "Driver" with the text "Hi" gives "Driver: Hi".
                    return String.Format("{0}: {1}", UserName, MessageText);
                case PushNotificationType.reservation:
                    // Example: a UserName "Driver" with SeatCount 2 gives the first line "Driver
                    // has reserved a seat in your trip." and the second line "Number of seats: 2".
                    return String.Format(Catalog.GetString("{0} has reserved a seat in your trip.\nNumber of seats: {1}"), UserName, SeatCount);
                case PushNotificationType.cancelled_reservation:
                    return String.Format(Catalog.GetString("{0} has canceled his reservation.\nNumber of seats: {1}"), UserName, SeatCount);
                case PushNotificationType.rejected_reservation:
                    // SeatCount is not used for rejections; only the name is filled in.
                    return String.Format(Catalog.GetString("{0} has rejected your reservation request.\nWe hope you can find another driver!"), UserName);
                case PushNotificationType.received_pos:
                    return MessageText;
                case PushNotificationType.send_position:
                    return MessageText;
                case PushNotificationType.auto_send_position:
                    return Catalog.Format(Catalog.GetString("Position sharing for your next trip is possible now. Click to start {0} and share your position.", "0: app name"), RegionalSettings.AppDisplayNameInApp);
                case PushNotificationType.unique_message_driver:
                case PushNotificationType.unique_message_passenger:
                    return MessageText;
            }
            // Types with no case, such as caroffer_change, give an empty body.
            return "";
        }
    }
}
