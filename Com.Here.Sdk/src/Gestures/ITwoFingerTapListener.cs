using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive two finger tap events after they happen.</summary>
	/// <remarks>
	/// <para>Receive two finger tap events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerTapListener", "", "Com.Here.Sdk.Gestures.ITwoFingerTapListenerInvoker")]
	public interface ITwoFingerTapListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about two finger tap gesture.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture location.</para>
		/// </param>
		[global::Android.Runtime.Register ("onTwoFingerTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnTwoFingerTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ITwoFingerTapListenerInvoker, Here4AndroidBinding")]
		void OnTwoFingerTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
