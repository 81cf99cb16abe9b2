using System;

namespace UIServices
{
    /// <summary>
    /// Plain-message logging for the Android services; it writes through the app's Logger, messages at Info and
    /// exceptions at Error.
    /// </summary>
    public static class Logger
    {
        public static void Log(string message)
        {
            Dallelin.Logger.Log(Dallelin.LogLevel.Info, message);
        }

        public static void LogException(Exception e)
        {
            Dallelin.Logger.LogException(e);
        }
    }
}
