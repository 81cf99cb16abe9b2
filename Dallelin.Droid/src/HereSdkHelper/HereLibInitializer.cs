using System;
using System.Threading.Tasks;

using Com.Here.Android.Mpa.Common;

namespace Dallelin.Droid.HereSdkHelper
{
    /// <summary>
    /// Starts the HERE library once per process, before the first request of any provider. The start loads the
    /// library by making its first object; when that fails the error is logged, false is returned, and the next
    /// call tries again.
    /// </summary>
    static class HereLibInitializer
    {
        static readonly object locker = new object();
        static Task<bool> started;

        public static Task<bool> InitHereLibIfNecessary()
        {
            lock (locker)
            {
                if (started == null || (started.IsCompleted && !started.Result))
                {
                    started = Task.Run(() => Start());
                }
                return started;
            }
        }

        static bool Start()
        {
            try
            {
                using (new GeoCoordinate(0, 0))
                {
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.LogException(e);
                return false;
            }
        }
    }
}
