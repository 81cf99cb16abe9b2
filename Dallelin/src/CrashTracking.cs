using System;
using System.Collections.Generic;
using System.Linq;

namespace Dallelin
{
    /// <summary>
    /// Reports unexpected errors and notable events to the log. properties add context, written
    /// as "key=value" pairs.
    /// </summary>
    public static class CrashTracking
    {
        public static void HandleCrashWithReport(Exception ex, Dictionary<string, string> properties = null)
        {
            Logger.Log(LogLevel.Error, ex + Describe(properties), "HandleCrashWithReport");
        }

        public static void LogEvent(string name, Dictionary<string, string> properties = null)
        {
            Logger.Log(LogLevel.Info, "Event: " + name + Describe(properties), "LogEvent");
        }

        static string Describe(Dictionary<string, string> properties)
        {
            return properties == null || properties.Count == 0 ? "" : "\n" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
        }
    }
}
