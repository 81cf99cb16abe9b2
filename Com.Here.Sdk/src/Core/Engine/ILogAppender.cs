using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core.Engine {
	/// <summary>
	/// LogAppender is a common interface that allows implement the <c> writing </c> logic for the logging subsystem.
	/// </summary>
	/// <remarks>
	/// <para>LogAppender is a common interface that allows implement the <c> writing </c> logic for the logging subsystem.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogAppender", "", "Com.Here.Sdk.Core.Engine.ILogAppenderInvoker")]
	public interface ILogAppender : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>The method is called every time an appender needs to write a record. Note that the callback is executed on the same calling thread/queue. It's indented to be a blocking call.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Log level for a record to be written at.</para>
		/// </param>
		/// <param name="p1">
		/// <para>The record message.</para>
		/// </param>
		[global::Android.Runtime.Register ("log", "(Lcom/here/sdk/core/engine/LogLevel;Ljava/lang/String;)V", "GetLog_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_Handler:Com.Here.Sdk.Core.Engine.ILogAppenderInvoker, Here4AndroidBinding")]
		void Log (Com.Here.Sdk.Core.Engine.LogLevel p0, string p1);
	}
}
