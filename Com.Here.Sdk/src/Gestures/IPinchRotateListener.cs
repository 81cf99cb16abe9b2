using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive pinch rotate events after they happen.</summary>
	/// <remarks>
	/// <para>Receive pinch rotate events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/PinchRotateListener", "", "Com.Here.Sdk.Gestures.IPinchRotateListenerInvoker")]
	public interface IPinchRotateListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about pinch rotate gesture being in progress or just done.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture state.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Focus of the gesture in the view, in pixels.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Current pinch (zoom) gesture state.</para>
		/// </param>
		/// <param name="p3">
		/// <para>Velocity value.</para>
		/// </param>
		/// <param name="p4">
		/// <para>Angle in radians of the gesture between two fingers measured from vertical i.e. finger positioned at top represents Angle of 0.</para>
		/// </param>
		[global::Android.Runtime.Register ("onPinchRotate", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;DLcom/here/sdk/core/Angle;)V", "GetOnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_Handler:Com.Here.Sdk.Gestures.IPinchRotateListenerInvoker, Here4AndroidBinding")]
		void OnPinchRotate (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4);
	}
}
