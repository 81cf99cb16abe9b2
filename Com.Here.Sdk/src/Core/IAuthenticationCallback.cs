using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core {
	/// <summary>Interface for receiving OAuth token from the OAuth client.</summary>
	/// <remarks>
	/// <para>Interface for receiving OAuth token from the OAuth client.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/AuthenticationCallback", "", "Com.Here.Sdk.Core.IAuthenticationCallbackInvoker")]
	public interface IAuthenticationCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>Called when requested authentication is completed.</summary>
		/// <remarks>
		/// <para>Called when requested authentication is completed.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onTokenReceived", "(Lcom/here/sdk/core/AuthenticationError;Lcom/here/sdk/core/AuthenticationData;)V", "GetOnTokenReceived_Lcom_here_sdk_core_AuthenticationError_Lcom_here_sdk_core_AuthenticationData_Handler:Com.Here.Sdk.Core.IAuthenticationCallbackInvoker, Here4AndroidBinding")]
		void OnTokenReceived (Com.Here.Sdk.Core.AuthenticationError p0, Com.Here.Sdk.Core.AuthenticationData p1);
	}
}
