using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core.Threading {
	/// <summary>Callback to run when a given task is done.</summary>
	/// <remarks>
	/// <para>Callback to run when a given task is done.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/OnTaskCompleted", "", "Com.Here.Sdk.Core.Threading.IOnTaskCompletedInvoker")]
	public interface IOnTaskCompleted : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The JNI descriptor takes one TaskOutcome and returns void. If it stops matching the Java
		/// method, Java calls no longer reach a .NET implementation of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("onTaskCompleted", "(Lcom/here/sdk/core/threading/TaskOutcome;)V", "GetOnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_Handler:Com.Here.Sdk.Core.Threading.IOnTaskCompletedInvoker, Here4AndroidBinding")]
		void OnTaskCompleted (global::Com.Here.Sdk.Core.Threading.TaskOutcome p0);
	}
}
