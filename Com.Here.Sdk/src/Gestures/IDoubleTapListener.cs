using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive double tap events after they happen.</summary>
	/// <remarks>
	/// <para>Receive double tap events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/DoubleTapListener", "", "Com.Here.Sdk.Gestures.IDoubleTapListenerInvoker")]
	public interface IDoubleTapListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about double tap gesture.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture location.</para>
		/// </param>
		[global::Android.Runtime.Register ("onDoubleTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnDoubleTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.IDoubleTapListenerInvoker, Here4AndroidBinding")]
		void OnDoubleTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
