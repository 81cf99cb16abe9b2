using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core {
	/// <summary>A location subscription listener can be used to get notified about location updates.</summary>
	/// <remarks>
	/// <para>A location subscription listener can be used to get notified about location updates.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/LocationListener", "", "Com.Here.Sdk.Core.ILocationListenerInvoker")]
	public interface ILocationListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///   <para>The callback to get called by <c>#LocationEngine</c> in case a location update is available.</para>
		///   <para>The consumer has to provide the proper execution context of this callback. The caller doesn't provide any execution context.</para>
		/// </summary>
		/// <remarks>
		/// <para>The callback to get called by <see cref="T:Com.Here.Sdk.Core.LocationEngine" /> in case a location update is available.</para>
		/// <para>The consumer has to provide the proper execution context of this callback. The caller doesn't provide any execution context.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onLocationUpdated", "(Lcom/here/sdk/core/Location;)V", "GetOnLocationUpdated_Lcom_here_sdk_core_Location_Handler:Com.Here.Sdk.Core.ILocationListenerInvoker, Here4AndroidBinding")]
		void OnLocationUpdated (Com.Here.Sdk.Core.Location? p0);
	}
}
