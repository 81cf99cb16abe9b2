// Stand-in for Android.Service.Notification.StatusBarNotification: a posted notification as the status bar shows it.
namespace Android.Service.Notification {

	public class StatusBarNotification : Java.Lang.Object {
		internal StatusBarNotification (int id, Android.App.Notification notification)
		{
			Id = id;
			Notification = notification;
		}

		public int Id { get; }
		public Android.App.Notification Notification { get; }
	}
}
