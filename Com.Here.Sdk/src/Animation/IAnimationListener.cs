using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Animation {
	/// <summary>Abstraction for pan and zoom events.</summary>
	/// <remarks>
	/// <para>Abstraction for pan and zoom events.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/animation/AnimationListener", "", "Com.Here.Sdk.Animation.IAnimationListenerInvoker")]
	public interface IAnimationListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Called when map state changes.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Animation state.</para>
		/// </param>
		[global::Android.Runtime.Register ("onAnimationStateChanged", "(Lcom/here/sdk/animation/AnimationState;)V", "GetOnAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_Handler:Com.Here.Sdk.Animation.IAnimationListenerInvoker, Here4AndroidBinding")]
		void OnAnimationStateChanged (Com.Here.Sdk.Animation.AnimationState p0);
	}
}
