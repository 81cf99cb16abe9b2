using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// Listener added with IMapViewBase.AddLifecycleListener. OnAttach is the earliest point at
	/// which the map may be used. After OnDetach or OnDestroy the SDK cannot be used, so map work
	/// must stop there. OnAttach and OnDetach pass the affected view, which lets one listener serve
	/// several views. Pause and resume are each described as called once per session.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewLifecycleListener", "", "Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker")]
	public interface IMapViewLifecycleListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Attach is triggered when we have a valid MapView/GLView. At this point you can start interacting with the map.</para>
		/// </summary>
		/// <remarks>
		/// <para>Attach is triggered when we have a valid MapView/GLView. At this point you can start interacting with the map.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onAttach", "(Lcom/here/sdk/mapview/MapViewBase;)V", "GetOnAttach_Lcom_here_sdk_mapview_MapViewBase_Handler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, Here4AndroidBinding")]
		void OnAttach (global::Com.Here.Sdk.Mapview.IMapViewBase p0);

		/// <summary>
		/// <para>Triggered before the process is destroyed. Can be used to cache the map. Only one of the following functions is called during a MapView lifetime: onDestroy(). The Map SDK cannot be used when destroyed.</para>
		/// </summary>
		/// <remarks>
		/// <para>Triggered before the process is destroyed. Can be used to cache the map. Only one of the following functions is called during a MapView lifetime: onDestroy(). The Map SDK cannot be used when destroyed.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, Here4AndroidBinding")]
		void OnDestroy ();

		/// <summary>Detach is triggered when MapView/GLView is detached. The Map SDK cannot be used when MapView is detached.</summary>
		/// <remarks>
		/// <para>Detach is triggered when MapView/GLView is detached. The Map SDK cannot be used when MapView is detached.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onDetach", "(Lcom/here/sdk/mapview/MapViewBase;)V", "GetOnDetach_Lcom_here_sdk_mapview_MapViewBase_Handler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, Here4AndroidBinding")]
		void OnDetach (global::Com.Here.Sdk.Mapview.IMapViewBase p0);

		/// <summary>
		/// <para>Triggered when the session is paused. Only one of the following functions is called during a session lifetime: onPause().</para>
		/// </summary>
		/// <remarks>
		/// <para>Triggered when the session is paused. Only one of the following functions is called during a session lifetime: onPause().</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, Here4AndroidBinding")]
		void OnPause ();

		/// <summary>
		/// <para>Triggered when the session is resumed. Only one of the following functions is called during a session lifetime: onResume()</para>
		/// </summary>
		/// <remarks>
		/// <para>Triggered when the session is resumed. Only one of the following functions is called during a session lifetime: onResume()</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, Here4AndroidBinding")]
		void OnResume ();
	}
}
