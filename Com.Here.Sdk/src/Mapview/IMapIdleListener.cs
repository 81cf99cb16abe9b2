using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// Map idle event listener. It's called when map view became busy or idle.
	/// </summary>
	/// <remarks>
	/// <para>Map idle event listener. It's called when map view became busy or idle.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapIdleListener", "", "Com.Here.Sdk.Mapview.IMapIdleListenerInvoker")]
	public interface IMapIdleListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Called after map became busy.</para>
		/// </summary>
		/// <remarks>
		/// <para>Called after map became busy.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onMapBusy", "()V", "GetOnMapBusyHandler:Com.Here.Sdk.Mapview.IMapIdleListenerInvoker, Here4AndroidBinding")]
		void OnMapBusy ();

		/// <summary>
		/// <para>Called after map became idle.</para>
		/// </summary>
		/// <remarks>
		/// <para>Called after map became idle.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onMapIdle", "()V", "GetOnMapIdleHandler:Com.Here.Sdk.Mapview.IMapIdleListenerInvoker, Here4AndroidBinding")]
		void OnMapIdle ();
	}
}
