using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	/// <summary>Receive long press events after they happen.</summary>
	/// <remarks>
	/// <para>Receive long press events after they happen.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/LongPressListener", "", "Com.Here.Sdk.Gestures.ILongPressListenerInvoker")]
	public interface ILongPressListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Notifies about long press gesture.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Gesture state.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Gesture location.</para>
		/// </param>
		[global::Android.Runtime.Register ("onLongPress", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;)V", "GetOnLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ILongPressListenerInvoker, Here4AndroidBinding")]
		void OnLongPress (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1);
	}
}
