using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core.Threading {
	/// <summary>
	/// PlatformThreading provides an interface to the platform's threading system.
	/// 
	/// Use this interface to perform tasks on the platform's main thread.
	/// 
	/// The SDK depends upon some tasks performed on a given execution context. For example,
	/// the SDK native engines are singlethreaded, therefore they use main thread to get work done.
	/// Calling the operations of this interface from another thread might lead to unpredictable results.
	/// </summary>
	/// <remarks>
	/// <para>PlatformThreading provides an interface to the platform's threading system.
	/// 
	/// Use this interface to perform tasks on the platform's main thread.
	/// 
	/// The SDK depends upon some tasks performed on a given execution context. For example,
	/// the SDK native engines are singlethreaded, therefore they use main thread to get work done.
	/// Calling the operations of this interface from another thread might lead to unpredictable results.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/PlatformThreading", "", "Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker")]
	public interface IPlatformThreading : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///   <para>Posts the given task to the platform's main thread for later execution.</para>
		/// </summary>
		/// <param name="p0">Task to execute later.</param>
		/// <returns>
		///   <para>Task handle to cancel before execution.</para>
		/// </returns>
		/// <remarks>
		/// <para>Posts the given task to the platform's main thread for later execution.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, Here4AndroidBinding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle? PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0);

		/// <summary>
		/// <para>Posts the given task to the platform's main thread for later execution.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Task to execute later.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Execute the task after the delay in milliseconds has passed.</para>
		/// </param>
		/// <returns>
		/// <para>Task handle to cancel before execution.</para>
		/// </returns>
		/// <remarks>
		/// <para>Posts the given task to the platform's main thread for later execution.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, Here4AndroidBinding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle? PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0, long p1);

		/// <summary>
		///   <para>Runs the given task on the main thread.</para>
		///   <para>This method will run the task immediately if the main thread execution context is available. Otherwise, the task will be posted to the main thread to run later.</para>
		/// </summary>
		/// <param name="p0">Task to be run.</param>
		/// <returns>
		///   <para>Task handle to cancel before execution.</para>
		/// </returns>
		/// <remarks>
		/// <para>Runs the given task on the main thread.</para>
		/// <para>This method will run the task immediately if the main thread execution context is available. Otherwise, the task will be posted to the main thread to run later.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, Here4AndroidBinding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle? RunOnMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0);
	}
}
