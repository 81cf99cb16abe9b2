/*
 * Logging levels numbered from Disabled at 0 up to Error at 4.
 */
namespace Dallelin
{
    public enum LogLevel
    {
        Disabled, Trace, Info, Warning, Error
    }
}
