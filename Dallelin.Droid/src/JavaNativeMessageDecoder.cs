/*
 * Turns push notification extras held in an Android Bundle into a PushNotificationData, with
 * helpers that convert string dictionaries to bundles and log their contents. Decoding keys off
 * the "type" string: each known type copies its own set of string extras and parses ids and counts
 * to integers. A bundle without "type" yields null. Any parse failure inside the switch is logged
 * and also yields null.
 */
using System;
using System.Collections.Generic;
using Android.OS;
namespace Dallelin.Droid
{
	public static class JavaNativeMessageDecoder
	{
		public static PushNotificationData DecodeNotificationBundle(Bundle bundle)
		{
			if (bundle == null) return null;
			var bun = bundle;
			var keys = bun.KeySet();
			if (keys.Contains("type"))
			{
				var notification = new PushNotificationData();
				// This parse sits ahead of the try block, so a non-numeric value escapes as an
				// exception rather than giving a null result.
				if (keys.Contains("button_clicked"))
				{
					notification.ButtonClickedId = Convert.ToInt32(bun.GetString("button_clicked"));
				}
				try
				{
					// An unrecognised type matches no case, so the result keeps its default Type
					// and at most a button id.
					switch (bun.GetString("type"))
					{
						case "message":
							notification.Type = PushNotificationType.message;
							notification.UserName = bun.GetString("username");
							notification.MessageText = bun.GetString("message");
							// Convert.ToInt32 turns a missing (null) extra into 0 but throws on
							// text such as "12a", which the catch below turns into null.
							notification.ObjectID = Convert.ToInt32(bun.GetString("message_thread_id"));
							break;
						case "caroffer_change":
							notification.Type = PushNotificationType.caroffer_change;
							notification.ObjectID = Convert.ToInt32(bun.GetString("caroffer_id"));
							break;
						// Reservation is the only type that carries the phone number as well as
						// the seat count.
						case "reservation":
							notification.Type = PushNotificationType.reservation;
							notification.UserName = bun.GetString("username");
							notification.UserPhone = bun.GetString("phone");
							notification.ObjectID = Convert.ToInt32(bun.GetString("caroffer_id"));
							notification.SeatCount = Convert.ToInt32(bun.GetString("seat_count"));
							break;
						case "cancelled_reservation":
							notification.Type = PushNotificationType.cancelled_reservation;
							notification.UserName = bun.GetString("username");
							notification.ObjectID = Convert.ToInt32(bun.GetString("caroffer_id"));
							notification.SeatCount = Convert.ToInt32(bun.GetString("seat_count"));
							break;
						case "rejected_reservation":
							notification.Type = PushNotificationType.rejected_reservation;
							notification.UserName = bun.GetString("username");
							notification.ObjectID = Convert.ToInt32(bun.GetString("caroffer_id"));
							notification.SeatCount = Convert.ToInt32(bun.GetString("seat_count"));
							break;
						case "send_position":
							notification.Type = PushNotificationType.send_position;
							notification.ObjectID = Convert.ToInt32(bun.GetString("group_id"));
							notification.MessageText = bun.GetString("title");
							break;
						case "received_pos":
							notification.Type = PushNotificationType.received_pos;
							notification.ObjectID = Convert.ToInt32(bun.GetString("group_id"));
							notification.MessageText = bun.GetString("title");
							break;
						// Unlike the two cases above, this one carries only the group id and no
						// title.
						case "auto_send_position":
							notification.Type = PushNotificationType.auto_send_position;
							notification.ObjectID = Convert.ToInt32(bun.GetString("group_id"));
							break;
						// The two unique message types fill Title and the body text and set no
						// ObjectID, leaving it at its default.
						case "unique_message_driver":
							notification.Type = PushNotificationType.unique_message_driver;
							notification.MessageText = bun.GetString("body");
							notification.Title = bun.GetString("title");
							break;
						case "unique_message_passenger":
							notification.Type = PushNotificationType.unique_message_passenger;
							notification.MessageText = bun.GetString("body");
							notification.Title = bun.GetString("title");
							break;
					}
				}
				catch (Exception e)
				{
					Logger.LogException<DefaultLogFilter>(e);
					return null;
				}

					return notification;
			}
			return null;
		}
		/// <summary>
		/// Copies every pair as a string extra, producing the shape that DecodeNotificationBundle
		/// reads.
		/// </summary>
		public static Bundle ToBundle(IDictionary<string, string> dict)
		{
			var bun = new Bundle();
			foreach (KeyValuePair<string, string> entry in dict)
			{
				bun.PutString(entry.Key, entry.Value);
			}
			return bun;
		}
		/// <summary>
		/// Writes each pair both to the app logger and to logcat under the "DALLELIN.FCM" tag.
		/// </summary>
		public static void DebugPrintFields(IDictionary<string, string> dict)
		{
			Logger.Log(LogLevel.Trace, "Fields of dict");
			foreach (KeyValuePair<string, string> entry in dict)
			{
				Logger.Log(LogLevel.Trace, entry.Key + ": " + entry.Value);
				global::Android.Util.Log.Debug("DALLELIN.FCM", entry.Key + ": " + entry.Value);
			}
		}
		/// <summary>
		/// Bundle version of the dump above; Get returns values of any type, which are concatenated
		/// through their string form.
		/// </summary>
		public static void DebugPrintFields(Bundle dict)
		{
			Logger.Log(LogLevel.Trace, "Fields of bundle");
			foreach (var key in dict.KeySet())
			{
				Logger.Log(LogLevel.Trace, key + ": " + dict.Get(key));
				global::Android.Util.Log.Debug("DALLELIN.FCM", key + ": " + dict.Get(key));
			}
		}
	}
}
