/*
 * Declares a hook for resetting the navigation bar and log filter levels built on LogLevel values.
 */
namespace Dallelin
{
    public interface INavbarDecorator
	{
        void SetNavigationBarToDefault();
	}

    public enum LogFilterLevel
    {
        Verbose = LogLevel.Trace,
        Info = LogLevel.Info,
        Warning = LogLevel.Warning,
        Error = LogLevel.Error,
        /// <summary>
        /// Error is 4, so Silent is 5, above every LogLevel member.
        /// </summary>
        Silent = LogLevel.Error + 1
    }
}
