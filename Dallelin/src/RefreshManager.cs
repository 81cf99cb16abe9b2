using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Calls Refresh(this, true) on registered objects at their interval. Only weak references are
    /// kept, so a registration ends when its object is collected. With a page given, the refresh
    /// runs only while that page is shown; unless runInBackground is set, none runs while the app
    /// is in the background.
    /// </summary>
    public class RefreshManager
    {
        public static TimeSpan DefaultRefreshInterval = new TimeSpan(0, 1, 0);

        static readonly TimeSpan TimerTick = new TimeSpan(0, 0, 1);

        class Registration
        {
            public WeakReference<IRefreshable> Refreshable;
            public TimeSpan Interval;
            public bool RunInBackground;
            public bool PageVisible;
            public DateTime NextRefresh;
        }

        readonly List<Registration> registrations = new List<Registration>();
        bool timerRunning;

        public void RegisterPage(IRefreshable refreshable, Page page = null, bool runInBackground = false)
        {
            RegisterPage(refreshable, page, DefaultRefreshInterval, runInBackground);
        }

        public void RegisterPage(IRefreshable refreshable, Page page, TimeSpan interval, bool runInBackground)
        {
            var registration = new Registration
            {
                Refreshable = new WeakReference<IRefreshable>(refreshable),
                Interval = interval,
                RunInBackground = runInBackground,
                PageVisible = page == null,
                NextRefresh = DateTime.Now + interval
            };

            if (page != null)
            {
                // The page holds the handlers, not the other way round.
                page.Appearing += (sender, e) => registration.PageVisible = true;
                page.Disappearing += (sender, e) => registration.PageVisible = false;
            }

            registrations.Add(registration);

            if (!timerRunning)
            {
                timerRunning = true;
                Device.StartTimer(TimerTick, OnTimer);
            }
        }

        /// <summary>
        /// After a refresh the object did itself, its next timed refresh is a full interval away.
        /// Objects that are not registered are ignored.
        /// </summary>
        public void ResetRefreshTimer(object refreshable)
        {
            foreach (var registration in registrations.ToList())
            {
                if (registration.Refreshable.TryGetTarget(out var target) && ReferenceEquals(target, refreshable))
                {
                    registration.NextRefresh = DateTime.Now + registration.Interval;
                }
            }
        }

        bool OnTimer()
        {
            registrations.RemoveAll(r => !r.Refreshable.TryGetTarget(out _));

            var now = DateTime.Now;
            foreach (var registration in registrations.ToList())
            {
                if (now < registration.NextRefresh || !registration.PageVisible || (App.InBackground && !registration.RunInBackground))
                {
                    continue;
                }

                registration.NextRefresh = now + registration.Interval;
                if (registration.Refreshable.TryGetTarget(out var target))
                {
                    try
                    {
                        target.Refresh(this, true);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogException(ex, "RefreshManager");
                    }
                }
            }

            timerRunning = registrations.Count > 0;
            return timerRunning;
        }
    }
}
