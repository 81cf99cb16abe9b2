using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>
	/// The main transit routing API. This API allows you to calculate a transit route.
	/// <para> Throws a CrashException if a fatal internal errors occurred.    </para>
	/// <format type="text/markdown"><![CDATA[
	/// # Introduction
	/// 
	/// The main transit routing API. This API allows you to calculate a transit route.  Route
	/// calculation can be performed asynchronously.  See the other methods for details.
	/// 
	/// # Exceptions and Error Handling
	/// 
	/// If an unexpected system error occurs, this class will throw a CrashException.  The
	/// API client may intercept this exception for error reporting and troubleshooting
	/// purposes, but client applications should not attempt to handle it and instead should
	/// prepare for immediate shutdown.
	/// ]]>
	/// </format>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/TransitRoutingEngine
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitRoutingEngine", DoNotGenerateAcw=true)]
	public sealed partial class TransitRoutingEngine : NativeBase {
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared member cache rather than
		/// looked up again on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with an instance's actual type to
		/// tell calls on this exact binding from calls on a derived type. All three overrides must
		/// come from the same _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java engine that already exists, for example
		/// when GetObject wraps a returned reference. Removing it breaks that wrapping.
		/// </summary>
		internal TransitRoutingEngine (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class name here and every "name.signature" string below must match the Java side
		/// exactly. A mismatch only shows up at run time, as a missing class, method or field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitRoutingEngine", typeof (TransitRoutingEngine));

		/// <summary>
		/// <para>Constructor for <see cref="T:Com.Here.Sdk.Routing.TransitRoutingEngine" />.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransitRoutingEngine () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle is already set when the runtime built this peer around an existing Java
			// object. Creating a second Java instance here would leave that object unwrapped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// any call back into managed code during construction finds this peer.
				// TransferLocalRef makes the wrapper own the local reference from
				// StartCreateInstance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Constructor for <see cref="T:Com.Here.Sdk.Routing.TransitRoutingEngine" /> that re-uses the given SDKNativeEngine.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe TransitRoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V";
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null engine reaches Java as a null argument.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only sdkEngine's raw handle sits in __args, so the wrapper is kept reachable
				// until the Java constructor returns. If it were collected in between, that
				// reference could be released mid-call.
				global::System.GC.KeepAlive (sdkEngine);
			}
		}

		/// <summary>
		/// <para>Calculates a transit route that connects the given departure and destination waypoints according to the route options. The callback is notified upon completion. Returns an object to cancel a running operation.</para>
		/// </summary>
		/// <java-name>
		/// calculateRoute
		/// </java-name>
		[global::Android.Runtime.Register ("calculateRoute", "(Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::Com.Here.Sdk.Routing.TransitWaypoint p0, global::Com.Here.Sdk.Routing.TransitWaypoint p1, global::Com.Here.Sdk.Routing.TransitRouteOptions p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p3)
		{
			const string __id = "calculateRoute.(Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Each null argument reaches Java as null. The order must follow the signature:
				// departure waypoint, destination waypoint, options, callback.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, and a null
				// return from Java comes back as null. The caller uses this handle to cancel the
				// running calculation.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles went into __args, so all four wrappers stay reachable until the
				// Java call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

	}
}
