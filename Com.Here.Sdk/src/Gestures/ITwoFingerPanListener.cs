using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive two finger pan events after they happen.</summary>
	/// <remarks>
	/// <para>Receive two finger pan events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerPanListener", "", "Com.Here.Sdk.Gestures.ITwoFingerPanListenerInvoker")]
	public interface ITwoFingerPanListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about two finger pan gesture being in progress or just done.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture<see cref="T:Com.Here.Sdk.Gestures.GestureState" /> .</para>
		/// </param>
		/// <param name="p1">
		/// <para>Origin of the gesture in the view, in pixels.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Current two finger pan gesture location, in pixels.</para>
		/// </param>
		/// <param name="p3">
		/// <para>Velocity value.</para>
		/// </param>
		[global::Android.Runtime.Register ("onTwoFingerPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V", "GetOnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler:Com.Here.Sdk.Gestures.ITwoFingerPanListenerInvoker, Here4AndroidBinding")]
		void OnTwoFingerPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3);
	}
}
