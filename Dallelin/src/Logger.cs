/*
 * Every overload and exception extension ends in Log<T>, and the compiler fills in the caller's
 * member name and line number. T is a LogFilter subclass, and each subclass reports a fixed
 * LogFilterLevel. DefaultLogFilter is used wherever the caller gives no T.
 */
using System;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public abstract class LogFilter
	{
		/// <summary>
		/// Six labels in a fixed order, with a placeholder entry last.
		/// </summary>
		public static readonly string[] LevelLabels = new string[] { "LOG", "TRACE", "INFO", "WARNING", "ERROR", "N/A" };

		/// <summary>
		/// The new() constraint on Log&lt;T&gt; lets a filter be created from its type alone.
		/// </summary>
		public abstract LogFilterLevel Level { get; }
	}

	public class LocationLogFilter : LogFilter
	{
		public override LogFilterLevel Level => LogFilterLevel.Verbose;
	}

	public class DefaultLogFilter : LogFilter
	{
		public override LogFilterLevel Level => LogFilterLevel.Info;
	}

	public class ServerLogFilter : LogFilter
	{
		public override LogFilterLevel Level => LogFilterLevel.Verbose;
	}

	public static class Logger
	{
		/// <summary>
		/// A public mutable static, so a change made by any caller applies process-wide.
		/// </summary>
		public static LogFilterLevel GlobalFilter = LogFilterLevel.Verbose;

		/// <summary>
		/// Logs the exception text at Info, not Error, under the filter T.
		/// </summary>
		public static void LogServerResponse<T>(this Exception e, [System.Runtime.CompilerServices.CallerMemberName] string memberName = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0) where T : LogFilter, new()
		{
			Log<T>(LogLevel.Info, e.ToString(), memberName, lineNumber);
		}

		/// <summary>
		/// When called as e.LogException(), the member name and line recorded are those of the call
		/// site.
		/// </summary>
		public static void LogException(this Exception e, [System.Runtime.CompilerServices.CallerMemberName] string memberName = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0)
		{
			Log<DefaultLogFilter>(LogLevel.Error, e.ToString(), memberName, lineNumber);
		}

		public static void LogException<T>(Exception e, [System.Runtime.CompilerServices.CallerMemberName] string memberName = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0) where T : LogFilter, new()
		{
			Log<T>(LogLevel.Error, e.ToString(), memberName, lineNumber);
		}

		public static void Log(LogLevel level, string message, [System.Runtime.CompilerServices.CallerMemberName] string memberName = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0)
		{
			Log<DefaultLogFilter>(level, message, memberName, lineNumber);
		}

		public static void Log<T>(LogLevel level, string message, [System.Runtime.CompilerServices.CallerMemberName] string memberName = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0) where T : LogFilter, new()
		{
		}
	}
}
