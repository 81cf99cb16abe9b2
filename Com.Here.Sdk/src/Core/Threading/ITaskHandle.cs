using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core.Threading {
	/// <summary>
	///   <para>The handle of a task scheduled to run later.</para>
	/// </summary>
	/// <remarks>
	/// <para>The handle of a task scheduled to run later.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskHandle", "", "Com.Here.Sdk.Core.Threading.ITaskHandleInvoker")]
	public interface ITaskHandle : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Cancels the running or queued task. Has no effect on a task that is already in a non-cancellable state.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the task was cancelled or false otherwise.</para>
		/// </returns>
		[global::Android.Runtime.Register ("cancel", "()Z", "GetCancelHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, Here4AndroidBinding")]
		bool Cancel ();

		/// <summary>
		/// <para>Returns whether the task has been cancelled before it was done.</para>
		/// </summary>
		/// <remarks>
		/// <para>Returns whether the task has been cancelled before it was done.</para>
		/// </remarks>
		bool IsCancelled {
			// Getter only, bound to isCancelled, whose "Z" descriptor is a JNI boolean. It is true
			// only when the task was cancelled before it was done.
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		/// <para>Returns whether the task has been completed.</para>
		/// </summary>
		/// <remarks>
		/// <para>Returns whether the task has been completed.</para>
		/// </remarks>
		bool IsFinished {
			// Getter only, bound to isFinished. IsFinished and IsCancelled are separate flags, so
			// read both to tell a completed task from a cancelled one.
			[global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, Here4AndroidBinding")]
			get;
		}
	}
}
