using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive pan events after they happen.</summary>
	/// <remarks>
	/// <para>Receive pan events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/PanListener", "", "Com.Here.Sdk.Gestures.IPanListenerInvoker")]
	public interface IPanListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about pan gesture being in progress or just done.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture state.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Origin of the gesture in the view, in pixels.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Current pan gesture location, in pixels.</para>
		/// </param>
		/// <param name="p3">
		/// <para>Velocity value.</para>
		/// </param>
		[global::Android.Runtime.Register ("onPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V", "GetOnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler:Com.Here.Sdk.Gestures.IPanListenerInvoker, Here4AndroidBinding")]
		void OnPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3);
	}
}
