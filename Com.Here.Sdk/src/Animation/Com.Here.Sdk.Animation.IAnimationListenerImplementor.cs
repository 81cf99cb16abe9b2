using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Here.Sdk.Animation
{
	/// <summary>
	/// <para>Event arguments used by <c><see cref="P:Com.Here.Sdk.Animation.IAnimationListenerImplementor.AnimationStateChanged" /></c> Event.</para>
	/// </summary>
	/// <remarks>
	/// <para>Event arguments used by <c><see cref="P:Com.Here.Sdk.Animation.IAnimationListenerImplementor.AnimationStateChanged" /></c> Event.</para>
	/// </remarks>
	public partial class AnimationEventArgs : global::System.EventArgs {

		/// <summary>
		/// <para>Creates an instance of <c><see cref="T:Com.Here.Sdk.Animation.AnimationEventArgs" /></c></para>
		/// </summary>
		/// <param name="p0">
		/// <para><c><see cref="T:Com.Here.Sdk.Animation.AnimationState" /></c> to populate <c><see cref="P:Com.Here.Sdk.Animation.AnimationEventArgs.P0" /></c></para>
		/// </param>
		/// <remarks>
		/// <para>Creates an instance of <c><see cref="T:Com.Here.Sdk.Animation.AnimationEventArgs" /></c></para>
		/// </remarks>
		public AnimationEventArgs (global::Com.Here.Sdk.Animation.AnimationState p0) : base ()
		{
			this.p0 = p0;
		}

		global::Com.Here.Sdk.Animation.AnimationState p0;
		/// <summary>
		/// <para>P0.</para>
		/// </summary>
		/// <value>
		/// <para>P0.</para>
		/// </value>
		/// <remarks>
		/// <para>P0.</para>
		/// </remarks>
		public global::Com.Here.Sdk.Animation.AnimationState P0 { get { return p0; } }
	}

	/// <summary>
	/// <para>Represents a JNI type that listens for animation state changes.</para>
	/// </summary>
	/// <remarks>
	/// <para>Represents a JNI type that listens for animation state changes. Defines <c><see cref="T:Com.Here.Sdk.Animation.IAnimationListener" /></c> to react to events on the respective <c><see cref="T:Com.Here.Sdk.Animation.AnimationState" /></c>.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("mono/com/here/sdk/animation/AnimationListenerImplementor")]
	internal sealed partial class IAnimationListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Animation.IAnimationListener {

		/// <summary>
		/// Passed as the sender argument of every AnimationStateChanged event raised by this
		/// instance.
		/// </summary>
		object sender;

		/// <summary>
		/// <para>Handler invoked when <c><see cref="M:Com.Here.Sdk.Animation.IAnimationListener.OnAnimationStateChanged(Com.Here.Sdk.Animation.AnimationState)" /></c>is raised.</para>
		/// </summary>
		/// <remarks>
		/// <para>Handler invoked when <c><see cref="M:Com.Here.Sdk.Animation.IAnimationListener.OnAnimationStateChanged(Com.Here.Sdk.Animation.AnimationState)" /></c>is raised.</para>
		/// </remarks>
		public global::System.EventHandler<global::Com.Here.Sdk.Animation.AnimationEventArgs>? Handler;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/interface[@name='AnimationListener']"
		public IAnimationListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/animation/AnimationListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The base constructor only allocates the Java object. This call runs its no-argument
			// constructor once Handle is set, so any callback made during construction finds the
			// managed peer.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAnimationStateChanged (global::Com.Here.Sdk.Animation.AnimationState p0)
		{
			// The delegate is read once into a local variable. An unsubscribe on another thread
			// between the null check and the call therefore cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Here.Sdk.Animation.AnimationEventArgs (p0));
		}

		/// <summary>
		/// True once all handlers are removed. The value must not be null, or this throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Here.Sdk.Animation.IAnimationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
