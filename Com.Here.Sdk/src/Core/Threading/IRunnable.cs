using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core.Threading {
	/// <summary>
	/// Runnable -- Simple Runnable interface implementation.
	/// 
	/// Use this interface to pass tasks to the non-UI thread to perform background processing.
	/// </summary>
	/// <remarks>
	/// <para>Runnable -- Simple Runnable interface implementation.
	/// 
	/// Use this interface to pass tasks to the non-UI thread to perform background processing.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/Runnable", "", "Com.Here.Sdk.Core.Threading.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>The task to execute.</para>
		/// </summary>
		/// <remarks>
		/// <para>The task to execute.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler:Com.Here.Sdk.Core.Threading.IRunnableInvoker, Here4AndroidBinding")]
		void Run ();
	}
}
