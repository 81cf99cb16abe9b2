/*
 * Forwards shared code notification requests, through a Xamarin.Forms dependency, to
 * DroidNotificationDisplayer.Display.
 */
[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.NotificationDisplayer))]
namespace Dallelin.Droid
{
    public class NotificationDisplayer: INotificationDisplayer
    {
        public void DisplayNotification(string title, string message)
        {
            DroidNotificationDisplayer.Display(title, message);
        }
    }
}
