// Stand-in for Android running the app: it creates the app's own MainActivity, drives its lifecycle, runs the main
// thread's queue (Android.OS.Looper) and hands typed commands to the screen (Screen.cs), deep links and push payloads to
// OnNewIntent. The console program (Program.cs) and the tests start the app through this class.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Dallelin.Droid;
using Xamarin.Forms;

namespace Dallelin.AndroidHost
{
    public class Host
    {
        readonly Screen screen = new Screen();
        readonly List<Intent> outside = new List<Intent>();
        int shownActivities, toastsBefore;
        bool inBackground;
        MainActivity activity;
        DallelinFcmMessageHandlerService messaging;

        /// <summary>Whether the app has closed (its activity finished and destroyed).</summary>
        public bool Closed { get; private set; }

        /// <summary>How long the main thread must stay without work before a step counts as done.</summary>
        public TimeSpan Settle { get; set; } = TimeSpan.FromMilliseconds(1200);

        /// <summary>Makes the calling thread the app's main thread and puts the server address into the app's server setting.</summary>
        public Host(string serverUrl)
        {
            Looper.PrepareMainLooper();
            if (!string.IsNullOrEmpty(serverUrl))
                new PreferencesProvider().SaveSettingString("DebugModePrefix", serverUrl);
        }

        public void Start()
        {
            activity = new MainActivity { Intent = new Intent(Intent.ActionMain) };
            activity.PerformAttachBaseContext(Android.App.Application.Context);
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            Pump();
        }

        /// <summary>Runs the main thread's queue until it has been idle for Settle (at most the timeout).</summary>
        public void Pump(double timeoutSeconds = 30)
        {
            var watch = Stopwatch.StartNew();
            var idle = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < timeoutSeconds)
            {
                if (Looper.MainLooper.RunPending() > 0)
                    idle.Restart();
                else if (idle.Elapsed >= Settle)
                    return;
                else
                    Thread.Sleep(10);
            }
        }

        /// <summary>Runs the main thread's queue until the screen shows the text; false when it does not in time.</summary>
        public bool WaitFor(string text, double timeoutSeconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < timeoutSeconds)
            {
                Looper.MainLooper.RunPending();
                if (Render().Contains(text))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>What the phone shows: the notifications in the shade, new toasts, an app opened outside, else the app's screen.</summary>
        public string Render()
        {
            var notes = new List<(string, Action)>();
            var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            foreach (var n in manager.GetActiveNotifications())
            {
                var shown = n;
                var extras = n.Notification.Extras;
                // A tap sends the notification's intent; an auto-cancel notification then leaves the shade.
                notes.Add(("[notification] " + extras.GetString(Notification.ExtraTitle) + ": " + extras.GetString(Notification.ExtraText), () =>
                {
                    if (inBackground || outside.Count > 0)
                    {
                        // The app comes to the front and gets the intent before it resumes.
                        inBackground = false;
                        outside.Clear();
                        activity.PerformRestart();
                        activity.PerformStart();
                        shown.Notification.ContentIntent?.Send();
                        new Handler(Looper.MainLooper).Post(activity.PerformResume);
                    }
                    else
                        shown.Notification.ContentIntent?.Send();
                    if ((shown.Notification.Flags & NotificationFlags.AutoCancel) != 0)
                        manager.Cancel(shown.Id);
                }));
                foreach (var action in n.Notification.Actions)
                {
                    var a = action;
                    notes.Add(("   [notification action] " + a.Title, () => a.ActionIntent?.Send()));
                }
            }
            lock (Toast.Shown)
                notes.AddRange(Toast.Shown.Skip(toastsBefore).Select(t => ("[toast] " + t, (Action)null)));
            var started = Android.App.Application.StartedActivities;
            lock (started)
            {
                // Another app came in front: Android pauses and stops the app until the person comes back (back).
                for (; shownActivities < started.Count; shownActivities++)
                {
                    if (outside.Count == 0)
                    {
                        activity.PerformPause();
                        activity.PerformStop();
                    }
                    outside.Add(started[shownActivities]);
                }
            }
            if (outside.Count > 0)
            {
                var intent = outside[outside.Count - 1];
                var shownOutside = new List<string> { "== outside the app: " + intent.Action + " " + intent.DataString + " ==" };
                var extras = intent.Extras;
                foreach (var key in extras?.KeySet() ?? new string[0])
                    shownOutside.Add("   " + key + ": " + extras.Get(key));
                shownOutside.Add("   (back returns to the app)");
                return screen.Render(null, notes, shownOutside);
            }
            if (inBackground)
                return screen.Render(null, notes, new[] { "== home screen: the app is in the background (resume brings it back) ==" });
            var root = Xamarin.Forms.Application.Current?.MainPage;
            screen.MenuShown = root is MasterDetailPage md && md.IsPresented;
            return screen.Render(root, notes);
        }

        /// <summary>Carries out one typed command; returns an error text, or null.</summary>
        public string Command(string line)
        {
            line = line.Trim();
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return null;
            string error = null;
            lock (Toast.Shown)
                toastsBefore = Toast.Shown.Count;
            switch (parts[0])
            {
                case "tap":
                case "type":
                case "pick":
                    if (parts.Length < 2 || !int.TryParse(parts[1], out int number))
                        return "usage: " + parts[0] + " N" + (parts[0] == "tap" ? "" : " TEXT");
                    error = screen.Execute(parts[0], number, parts.Length > 2 ? parts[2] : "");
                    break;
                case "wait":
                    if (!WaitFor(line.Substring(4).Trim()))
                        return "not shown: " + line.Substring(4).Trim();
                    break;
                case "back":
                    if (outside.Count > 0)
                    {
                        outside.RemoveAt(outside.Count - 1);
                        if (outside.Count == 0)
                        {
                            activity.PerformRestart();
                            activity.PerformStart();
                            activity.PerformResume();
                        }
                    }
                    else if (!screen.CancelDialog())
                    {
                        activity.OnBackPressed();
                        // The app finished its activity (back on a root page): Android pauses, stops and destroys it.
                        if (activity.IsFinishing)
                        {
                            activity.PerformPause();
                            activity.PerformStop();
                            activity.PerformDestroy();
                            Closed = true;
                        }
                    }
                    break;
                case "menu":
                    if (Xamarin.Forms.Application.Current.MainPage is MasterDetailPage md)
                        md.IsPresented = !md.IsPresented;
                    else
                        error = "this page has no menu";
                    break;
                case "pause":
                    if (inBackground)
                        return "the app is already in the background";
                    inBackground = true;
                    activity.PerformPause();
                    activity.PerformStop();
                    break;
                case "resume":
                    if (!inBackground)
                        return "the app is not in the background";
                    inBackground = false;
                    activity.PerformRestart();
                    activity.PerformStart();
                    activity.PerformResume();
                    break;
                case "push":
                    var push = new Intent(Android.App.Application.Context, typeof(MainActivity));
                    push.PutExtras(Pairs(line.Substring(4)));
                    activity.PerformNewIntent(push);
                    break;
                case "fcm":
                    // A push message arriving: Firebase hands it to the app's messaging service on a worker thread.
                    if (messaging == null)
                    {
                        messaging = new DallelinFcmMessageHandlerService();
                        messaging.OnCreate();
                    }
                    var message = new Firebase.Messaging.RemoteMessage(Pairs(line.Substring(3)));
                    System.Threading.Tasks.Task.Run(() => messaging.OnMessageReceived(message)).Wait();
                    break;
                case "fcmtoken":
                    // Firebase gives the phone its push token: it hands it to the app's messaging service on a worker thread.
                    if (messaging == null)
                    {
                        messaging = new DallelinFcmMessageHandlerService();
                        messaging.OnCreate();
                    }
                    System.Threading.Tasks.Task.Run(() => messaging.OnNewToken(line.Substring(8).Trim())).Wait();
                    break;
                case "location":
                    // The phone moves: the device position the location stand-in reports from now on, and hands to each active request.
                    System.Environment.SetEnvironmentVariable("DALLELIN_LOCATION", line.Substring(8).Trim());
                    Android.Gms.Location.FusedLocationProviderClient.Moved();
                    break;
                default:
                    if (line.StartsWith("http://") || line.StartsWith("https://"))
                        activity.PerformNewIntent(new Intent(Intent.ActionView, Android.Net.Uri.Parse(line)));
                    else
                        error = "unknown command: " + parts[0];
                    break;
            }
            Pump();
            return error;
        }

        // key=value pairs, values URL-escaped.
        static Bundle Pairs(string text)
        {
            var bundle = new Bundle();
            foreach (var pair in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                bundle.PutString(kv[0], kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "");
            }
            return bundle;
        }

        public void Quit()
        {
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformDestroy();
            Looper.MainLooper.RunPending();
        }
    }
}
