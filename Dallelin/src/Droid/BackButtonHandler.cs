/*
 * Implements press-back-twice-to-leave on the root page. The first back press shows a toast and
 * opens a 1.8 second window. A second press inside that window starts the home-screen main intent,
 * which sends the user to the launcher without finishing the activity.
 */
using Android.Content;
using Android.Widget;

namespace Dallelin.Droid
{
    using System.Timers;

    public class BackButtonHandler : IBackButtonHandler
    {
        /// <summary>
        /// True while the window after the first press is open. TimerElapsed clears it.
        /// </summary>
        bool exitInFrame = false;
        System.Timers.Timer timer;
        public BackButtonHandler()
        {
        }

        public void HandleRootBackButton()
        {
            // Does nothing while no main activity is set.
            if (MainActivity.MainDallelinActivity != null)
            {
                if (!this.exitInFrame)
                {
                    this.exitInFrame = true;
                    Toast.MakeText(MainActivity.MainDallelinActivity,
                        Catalog.GetString("Press back once more to exit."),
                        ToastLength.Short).Show();

                    // Each first press creates a new timer. Its Elapsed handler runs on a
                    // thread-pool thread, not the UI thread.
                    this.timer = new Timer();
                    this.timer.Interval = 1800;
                    this.timer.Elapsed += this.TimerElapsed;
                    this.timer.Start();
                }
                else
                {
                    Intent i = new Intent();

                    i.SetAction(Intent.ActionMain);
                    i.AddCategory(Intent.CategoryHome);
                    MainActivity.MainDallelinActivity.StartActivity(i);
                }
            }
        }
        protected void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            this.timer.Stop();
            this.exitInFrame = false;
        }
    }
}
