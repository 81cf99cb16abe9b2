/*
 * Connects Java gesture listener interfaces with managed code in both directions. Each Invoker
 * class wraps a Java object that implements a listener, so managed code can call it. Its
 * constructor checks the handle against the interface and keeps a global reference to the object's
 * class. Each call resolves and caches a JNI method ID, packs the arguments into a JValue array
 * and calls the Java method. The static n_ methods, handed out as delegates by the Get...Handler
 * methods, take raw JNI handles, wrap them as managed peers and forward the call to the managed
 * listener. Implementor classes are registered Java objects that turn a listener callback into an
 * EventHandler call whose EventArgs carries the callback's arguments.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Gestures {
	/// <summary>
	///  Defines a listener that gets called when a pinch/rotation gesture occurs.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/PinchRotateListener", DoNotGenerateAcw=true)]
	internal class IPinchRotateListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPinchRotateListener {


		/// <summary>
		/// Class handle of the Java interface itself, read from the shared _members table. Validate
		/// tests incoming objects against this, while class_ref holds the concrete class of one
		/// wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static table bound to the Java interface name, so peer member lookups for
		/// every instance resolve against the same interface.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor. After Dispose this is zero.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is this invoker type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance. A
		/// global reference is needed because a local one would stop being valid once the creating
		/// native frame returns; it is released only in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or builds one. transfer states whether
		/// the caller's JNI reference is consumed or left to the caller.
		/// </summary>
		public static global::Com.Here.Sdk.Gestures.IPinchRotateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPinchRotateListener> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base constructor call, so a handle of the wrong class throws
		/// InvalidCastException before the base object takes the handle. The message names the
		/// actual Java class found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.gestures.PinchRotateListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once. Zeroing the field makes a repeated Dispose
		/// skip the delete, and then the base class releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here. Validate runs first, then the base constructor sets Handle, and only
		/// then can the object's class be queried. The local class reference is promoted to a
		/// global one and the local one is freed at once, so it does not stay in the local
		/// reference table.
		/// </summary>
		public IPinchRotateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances of the class. It stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate? cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_OnPinchRotate on first use and returns the same instance
		/// afterwards. The cast fixes the delegate shape to the n_ method's parameter list.
		/// </summary>
		static Delegate GetOnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_Handler ()
		{
			if (cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ == null)
				cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLDL_V) n_OnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_);
			return cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. Every handle is wrapped with DoNotTransfer
		/// because the references belong to the JNI call frame, not to the new peers. The double p3
		/// arrives unboxed and is passed through unchanged.
		/// </summary>
		static void n_OnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3, IntPtr native_p4)
		{
			global::Com.Here.Sdk.Gestures.IPinchRotateListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPinchRotateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Gestures.GestureState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Angle p4 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Angle> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to whatever managed object implements the interface for that Java
			// instance, for example an Implementor that raises an event.
			__this.OnPinchRotate (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPinchRotate, resolved per instance against class_ref. A value of zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;
		/// <summary>
		/// The descriptor string must match the Java method exactly: three object arguments, a
		/// double, and then one more object, returning void. A null managed argument is sent as a
		/// zero handle, which Java sees as null.
		/// </summary>
		public unsafe void OnPinchRotate (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
		{
			if (id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ == IntPtr.Zero)
				id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ = JNIEnv.GetMethodID (class_ref, "onPinchRotate", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;DLcom/here/sdk/core/Angle;)V");
			// Five stack slots filled in the descriptor's order. They only need to live for the
			// duration of the synchronous CallVoidMethod below, so stack memory is enough.
			JValue* __args = stackalloc JValue [5];
			// The cast to Java.Lang.Object exposes Handle, the JNI reference that is actually
			// passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The double goes into slot 3 by value, for example 1.5 stays 1.5, matching the D in
			// the descriptor.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// Invokes the method on the wrapped Java object with the cached ID, so Java's own
			// dispatch picks the implementation.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_, __args);
		}

		/// <summary>
		/// Shared peer table tied to the Java interface name and this invoker type. java_class_ref
		/// and JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/PinchRotateListener", typeof (IPinchRotateListenerInvoker));
	}


	/// <summary>
	/// Java-visible class whose onPinchRotate lands in the managed OnPinchRotate below and is
	/// turned into a Handler call.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/PinchRotateListenerImplementor")]
	internal sealed class IPinchRotateListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPinchRotateListener {
		/// <summary>
		/// Object passed as the sender argument on every Handler call. It may be null.
		/// </summary>
		Object? sender;

		/// <summary>
		/// The base is built with no handle. If none was attached during base construction, a Java
		/// instance is started with its no-argument constructor and this peer takes ownership of
		/// the returned local reference. FinishCreateInstance then runs that constructor, so the
		/// Java object exists before sender is stored.
		/// </summary>
		public IPinchRotateListenerImplementor (Object? sender) : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle == IntPtr.Zero)
				SetHandle (
						JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/PinchRotateListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender  = sender;
		}

		/// <summary>
		/// Subscriber list as a multicast delegate. When it is null, callbacks are ignored.
		/// </summary>
		public System.EventHandler<PinchRotateEventArgs>? Handler;


		//void OnPinchRotate(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;DLcom/here/sdk/core/Angle;)V
		public void OnPinchRotate (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
		{
			// Reads the field once so that an unsubscribe on another thread between the null check
			// and the call cannot leave a null delegate being invoked.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PinchRotateEventArgs (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Reports whether no handler is attached to the implementor.
		/// </summary>
		internal static bool __IsEmpty (IPinchRotateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Holds the five callback arguments in their Java order. Each field is set only in the
	/// constructor and exposed through a getter alone, so subscribers see fixed values.
	/// </summary>
	public class PinchRotateEventArgs : global::System.EventArgs {
		public PinchRotateEventArgs (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		global::Com.Here.Sdk.Gestures.GestureState p0;
		public global::Com.Here.Sdk.Gestures.GestureState P0 {
			get { return p0; }
		}

		global::Com.Here.Sdk.Core.Point2D p1;
		public global::Com.Here.Sdk.Core.Point2D P1 {
			get { return p1; }
		}

		global::Com.Here.Sdk.Core.Point2D p2;
		public global::Com.Here.Sdk.Core.Point2D P2 {
			get { return p2; }
		}

		/// <summary>
		/// The one value-type argument, copied in as is, unlike the other four, which are
		/// references to managed peers.
		/// </summary>
		double p3;
		public double P3 {
			get { return p3; }
		}

		global::Com.Here.Sdk.Core.Angle p4;
		public global::Com.Here.Sdk.Core.Angle P4 {
			get { return p4; }
		}
	}

	/// <summary>
	///  Defines a listener that gets called when a pan gesture occurs.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/PanListener", DoNotGenerateAcw=true)]
	internal class IPanListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPanListener {


		/// <summary>
		/// Same role as in the pinch invoker, here bound to the pan interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Here.Sdk.Gestures.IPanListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPanListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.gestures.PanListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same steps as the pinch invoker's constructor: validate, then take a global reference to
		/// the object's class, then free the local one.
		/// </summary>
		public IPanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
#pragma warning disable 0169
		/// <summary>
		/// Cached once per class. The delegate shape has one trailing object fewer than the pinch
		/// handler, matching onPan's four arguments.
		/// </summary>
		static Delegate GetOnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler ()
		{
			if (cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == null)
				cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLD_V) n_OnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D);
			return cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		}

		/// <summary>
		/// Wraps the state and both points as peers without taking ownership and passes the double
		/// straight to the managed OnPan.
		/// </summary>
		static void n_OnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3)
		{
			global::Com.Here.Sdk.Gestures.IPanListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Gestures.GestureState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPan (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onPan method ID. Zero means it is not yet resolved.
		/// </summary>
		IntPtr id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		/// <summary>
		/// Four slots match the descriptor: state, two points, then a double. Null objects go out
		/// as zero handles.
		/// </summary>
		public unsafe void OnPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			if (id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == IntPtr.Zero)
				id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNIEnv.GetMethodID (class_ref, "onPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The points are read through Handle directly, without the Java.Lang.Object cast used
			// for the state.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D, __args);
		}

		/// <summary>
		/// Peer table keyed to the pan interface name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/PanListener", typeof (IPanListenerInvoker));
	}


	/// <summary>
	/// Java-visible pan implementor that forwards each onPan call to Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/PanListenerImplementor")]
	internal sealed class IPanListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPanListener {
		Object? sender;

		/// <summary>
		/// Same two-step Java construction as the pinch implementor, but through the pan
		/// implementor's class name.
		/// </summary>
		public IPanListenerImplementor (Object? sender) : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle == IntPtr.Zero)
				SetHandle (
						JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/PanListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender  = sender;
		}

		public System.EventHandler<PanEventArgs>? Handler;


		//void OnPan(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V
		public void OnPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			// A local copy guards against the field becoming null between the test and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PanEventArgs (p0,p1,p2,p3));
		}

		/// <summary>
		/// True when no pan handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IPanListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Read-only holder for the four pan callback arguments, in Java order.
	/// </summary>
	public class PanEventArgs : global::System.EventArgs {
		public PanEventArgs (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Here.Sdk.Gestures.GestureState p0;
		public global::Com.Here.Sdk.Gestures.GestureState P0 {
			get { return p0; }
		}

		global::Com.Here.Sdk.Core.Point2D p1;
		public global::Com.Here.Sdk.Core.Point2D P1 {
			get { return p1; }
		}

		global::Com.Here.Sdk.Core.Point2D p2;
		public global::Com.Here.Sdk.Core.Point2D P2 {
			get { return p2; }
		}

		double p3;
		public double P3 {
			get { return p3; }
		}
	}

	/// <summary>
	///  Defines a listener that gets called when a single tap gesture occurs.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TapListener", DoNotGenerateAcw=true)]
	internal class ITapListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITapListener {


		/// <summary>
		/// Interface class reference for tap listeners, used by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Here.Sdk.Gestures.ITapListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITapListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the tap interface is rejected here with its
			// real class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.gestures.TapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Captures the wrapped object's class as a global reference, which OnTap uses to resolve
		/// its method ID.
		/// </summary>
		public ITapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTap_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnTap. The delegate shape carries one object argument after the
		/// environment and instance pointers.
		/// </summary>
		static Delegate GetOnTap_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_onTap_Lcom_here_sdk_core_Point2D_ == null)
				cb_onTap_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTap_Lcom_here_sdk_core_Point2D_);
			return cb_onTap_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// Turns the single point handle into a managed peer without taking ownership and calls
		/// OnTap on the managed listener.
		/// </summary>
		static void n_OnTap_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Gestures.ITapListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTap (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTap_Lcom_here_sdk_core_Point2D_;
		/// <summary>
		/// Resolves onTap once per instance, then passes the point's handle, or zero for null, in a
		/// single slot.
		/// </summary>
		public unsafe void OnTap (global::Com.Here.Sdk.Core.Point2D p0)
		{
			if (id_onTap_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_onTap_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "onTap", "(Lcom/here/sdk/core/Point2D;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTap_Lcom_here_sdk_core_Point2D_, __args);
		}

		/// <summary>
		/// Peer table keyed to the tap interface name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/TapListener", typeof (ITapListenerInvoker));
	}


	/// <summary>
	/// Java-visible tap implementor, which raises Handler with a TapEventArgs for each tap.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/TapListenerImplementor")]
	internal sealed class ITapListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITapListener {
		Object? sender;

		/// <summary>
		/// Creates and finishes its Java counterpart before storing sender, in the same way as the
		/// other implementors.
		/// </summary>
		public ITapListenerImplementor (Object? sender) : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle == IntPtr.Zero)
				SetHandle (
						JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/TapListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender  = sender;
		}

		public System.EventHandler<TapEventArgs>? Handler;


		//void OnTap(Lcom/here/sdk/core/Point2D;)V
		public void OnTap (global::Com.Here.Sdk.Core.Point2D p0)
		{
			// If nothing is subscribed the tap is dropped silently; otherwise every subscriber
			// receives the same event object.
			var __h = Handler;
			if (__h != null)
				__h (sender, new TapEventArgs (p0));
		}

		internal static bool __IsEmpty (ITapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Carries the tapped point, the only argument of onTap.
	/// </summary>
	public class TapEventArgs : global::System.EventArgs {
		public TapEventArgs (global::Com.Here.Sdk.Core.Point2D p0)
		{
			this.p0 = p0;
		}

		global::Com.Here.Sdk.Core.Point2D p0;
		public global::Com.Here.Sdk.Core.Point2D P0 {
			get { return p0; }
		}
	}

	/// <summary>
	///  Defines a listener that gets called when a two-finger pan gesture occurs.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerPanListener", DoNotGenerateAcw=true)]
	internal class ITwoFingerPanListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITwoFingerPanListener {


		/// <summary>
		/// Interface class reference for two-finger pan listeners, checked by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Here.Sdk.Gestures.ITwoFingerPanListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITwoFingerPanListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.gestures.TwoFingerPanListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle against the two-finger pan interface, then holds the object's class
		/// globally until Dispose.
		/// </summary>
		public ITwoFingerPanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same delegate shape as the single-finger pan handler, since both callbacks
		/// share the signature of state, two points and a double.
		/// </summary>
		static Delegate GetOnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler ()
		{
			if (cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == null)
				cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLD_V) n_OnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D);
			return cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		}

		/// <summary>
		/// Wraps the incoming handles without taking ownership and forwards to OnTwoFingerPan.
		/// </summary>
		static void n_OnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3)
		{
			global::Com.Here.Sdk.Gestures.ITwoFingerPanListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITwoFingerPanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Gestures.GestureState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTwoFingerPan (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		/// <summary>
		/// The method is looked up by the name onTwoFingerPan. The descriptor is the same as
		/// onPan's, so only the name tells the two apart.
		/// </summary>
		public unsafe void OnTwoFingerPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			if (id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == IntPtr.Zero)
				id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNIEnv.GetMethodID (class_ref, "onTwoFingerPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D, __args);
		}

		/// <summary>
		/// Peer table keyed to the two-finger pan interface name and this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/TwoFingerPanListener", typeof (ITwoFingerPanListenerInvoker));
	}
}
