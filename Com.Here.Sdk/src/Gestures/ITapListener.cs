using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive single tap events after they happen.</summary>
	/// <remarks>
	/// <para>Receive single tap events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TapListener", "", "Com.Here.Sdk.Gestures.ITapListenerInvoker")]
	public interface ITapListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about single tap gesture.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture location.</para>
		/// </param>
		[global::Android.Runtime.Register ("onTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ITapListenerInvoker, Here4AndroidBinding")]
		void OnTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
