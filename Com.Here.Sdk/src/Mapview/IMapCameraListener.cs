using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// The MapCamera update listener. This interface is implemented by classes that want to
	/// receive callbacks when MapCamera.State object is changed.
	/// </summary>
	/// <remarks>
	/// <para>The MapCamera update listener. This interface is implemented by classes that want to
	/// receive callbacks when MapCamera.State object is changed.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraListener", "", "Com.Here.Sdk.Mapview.IMapCameraListenerInvoker")]
	public interface IMapCameraListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///  Called after MapCamera state altered (e.g by map gestures, animations or user script) and on camera animation frames.
		/// </summary>
		/// <param name="p0">
		/// <para>New MapCamera state</para>
		/// </param>
		/// <remarks>
		/// <para> Called after MapCamera state altered (e.g by map gestures, animations or user script) and on camera animation frames.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onMapCameraUpdated", "(Lcom/here/sdk/mapview/MapCamera$State;)V", "GetOnMapCameraUpdated_Lcom_here_sdk_mapview_MapCamera_State_Handler:Com.Here.Sdk.Mapview.IMapCameraListenerInvoker, Here4AndroidBinding")]
		void OnMapCameraUpdated (global::Com.Here.Sdk.Mapview.MapCamera.State p0);
	}
}
