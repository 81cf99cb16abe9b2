/*
 * Implements a double press to exit on the root page, registered as a Xamarin.Forms dependency.
 * The first back press shows a short toast and opens a 1.8 second window. A second press inside
 * that window sends the app to the home screen. When the timer fires it closes the window again.
 */
using Android.Content;
using Android.Widget;
using System.Text;
using System.Timers;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.BackButtonHandler))]
namespace Dallelin.Droid
{
    public class BackButtonHandler: IBackButtonHandler
    {
        /// <summary>
        /// True only between a first press and the timer firing; it chooses between the toast
        /// branch and the exit branch.
        /// </summary>
        private bool exitInFrame = false;
        private System.Timers.Timer timer;

        public void HandleRootBackButton()
        {
            if(MainActivity.MainDallelinActivity!=null)
            { 
                if(!exitInFrame)
                {
                    exitInFrame = true;
                    Toast.MakeText(MainActivity.MainDallelinActivity, Vernacular.Catalog.GetString("Press back once more to exit."), ToastLength.Short).Show();
                    // A fresh timer is made on every first press, and TimerElapsed stops it so it
                    // fires only once.
                    timer = new System.Timers.Timer();
                    timer.Interval = 1800;
                    timer.Elapsed += new ElapsedEventHandler(TimerElapsed);
                    timer.Start();
                }
                else
                {
                    Intent intent = new Intent();
                    intent.SetAction(Intent.ActionMain);
                    intent.AddCategory(Intent.CategoryHome);
                    // Starting the home intent moves the app to the background; the activity is
                    // not finished here.
                    MainActivity.MainDallelinActivity.StartActivity(intent);
                }
            }
        }
        protected void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            // Elapsed is raised on a thread pool thread, so this flag is written off the UI
            // thread.
            exitInFrame = false;
        }
    }
}
