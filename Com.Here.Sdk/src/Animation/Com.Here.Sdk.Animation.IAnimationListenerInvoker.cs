using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Animation
{
	[global::Android.Runtime.Register ("com/here/sdk/animation/AnimationListener", DoNotGenerateAcw=true)]
	internal partial class IAnimationListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Animation.IAnimationListener {

		/// <summary>
		/// Class reference for the AnimationListener interface itself, used only by Validate for
		/// the instance check. It differs from class_ref, which holds the concrete runtime class of
		/// one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. This instance owns it:
		/// the constructor creates it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		unsafe public  void OnAnimationStateChanged (global::Com.Here.Sdk.Animation.AnimationState p0)
		{
			// The method ID is cached per instance on first call and looked up on the concrete
			// class in class_ref, not on the interface.
			if (id_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_ == IntPtr.Zero)
				id_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_ = JNIEnv.GetMethodID (class_ref, "onAnimationStateChanged", "(Lcom/here/sdk/animation/AnimationState;)V");
			// The argument buffer lives on the stack, so it is valid only until this method
			// returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// No shown managed code calls this. It creates the marshalling delegate on first request
		/// and reuses it afterwards.
		/// </summary>
		static Delegate GetOnAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_Handler ()
		{
			if (cb_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_ == null)
				cb_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_);
			return cb_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer is used because both references belong to
		/// the calling JNI frame and must not be deleted here.
		/// </summary>
		static void n_OnAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Animation.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Animation.AnimationState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.AnimationState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnimationStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_;
		static Delegate? cb_onAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_;
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/AnimationListener", typeof (IAnimationListenerInvoker));

		/// <summary>
		/// <para>Returns a wrapper object representing the JNI object. The returned object type is determined based on the underlying JNI object type at runtime.</para>
		/// </summary>
		/// <returns>
		/// <para>A wrapper for a JNI object. This is an instance of <c>Java.Lang.Object</c> or one of its subclasses. <c>null</c> if <paramref name="handle" /> is <c>IntPtr.Zero</c>.</para>
		/// </returns>
		/// <param name="handle">
		/// <para>A JNI object handle.</para>
		/// </param>
		/// <param name="transfer">
		/// <para>Specifies whether it is transferred. If the value is <c>JniHandleOwnership.TransferLocalRef</c>, the handle will be disposed automatically after the call is complete. If the value is <c>JniHandleOwnership.DoNotTransfer</c>, the call only gets a wrapper object and the user must manually dispose of the handle.</para>
		/// </param>
		public static new global::Com.Here.Sdk.Animation.IAnimationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.IAnimationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. A Java object that does not
			// implement AnimationListener is rejected with InvalidCastException, so no wrapper is
			// created for it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.animation.AnimationListener"));
			return handle;
		}

		/// <summary>
		/// <para>Releases all the resources used by the current instance of the <see cref="T:Com.Here.Sdk.Animation.IAnimationListenerInvoker" /> class.</para>
		/// </summary>
		/// <param name="disposing">
		/// <para><c>true</c> to release both managed and unmanaged resources. <c>false</c> to releases only unmanaged resources.</para>
		/// </param>
		/// <remarks>
		/// <para>Releases all the resources used by the current instance of the <see cref="T:Com.Here.Sdk.Animation.IAnimationListenerInvoker" /> class.</para>
		/// </remarks>
		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the reference lets Dispose run more than once
			// without deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// <para>Constructs an instance of <c>IAnimationListenerInvoker</c> from the supplied arguments for the <paramref name="handle" /> and <paramref name="transfer" /> parameters.</para>
		/// </summary>
		/// <param name="handle">
		/// <para>A JNI reference to the Java object being wrapped.</para>
		/// </param>
		/// <param name="transfer">
		/// <para>One of the <see cref="T:Android.Runtime.JniHandleOwnership" /> constants.</para>
		/// </param>
		/// <remarks>
		/// <para>Constructs an instance of <c>IAnimationListenerInvoker</c> from the supplied arguments for the <paramref name="handle" /> and <paramref name="transfer" /> parameters.</para>
		/// </remarks>
		public IAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so it can be kept in class_ref, and the
			// local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
