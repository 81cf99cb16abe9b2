/*
 * Wraps the Java IsolineRoutingEngine so managed code can start isoline calculations and set
 * custom options. Each public constructor returns early if a Java object is already attached.
 * Otherwise it creates the Java instance in two calls, binding the handle between them, and keeps
 * its managed arguments alive until the call ends. CalculateIsoline passes a waypoint, options and
 * callback to Java and returns a task handle. SetCustomOption passes two strings and returns a
 * RoutingError wrapper. All JNI lookups go through the static _members table, keyed by the Java
 * class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/IsolineRoutingEngine", DoNotGenerateAcw=true)]
	public sealed class IsolineRoutingEngine : NativeBase {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java engine object rather than creating a new
		/// one.
		/// </summary>
		internal IsolineRoutingEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IsolineRoutingEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// The Java object is created in two calls with SetHandle between them, so this
				// wrapper already owns the new reference when FinishCreateInstance runs;
				// TransferLocalRef lets SetHandle take over the local reference.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe IsolineRoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null engine becomes a zero handle, which Java sees as null; there is no check
				// on the managed side.
				__args [0] = new JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				JniObjectReference o;

				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", this, __args);
			} finally {
				// KeepAlive stops the garbage collector from collecting sdkEngine while Java still
				// uses the raw handle taken from it above.
				GC.KeepAlive (sdkEngine);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", "")]
		public unsafe IsolineRoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine, global::Com.Here.Sdk.Routing.RoutingConnectionSettings connectionSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				// Argument order must match the JNI signature string: engine first, then
				// connection settings.
				__args [1] = new JniArgumentValue ((connectionSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionSettings).Handle);
				JniObjectReference o;

				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", this, __args);
			} finally {
				GC.KeepAlive (sdkEngine);
				GC.KeepAlive (connectionSettings);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", "")]
		public unsafe IsolineRoutingEngine (global::Com.Here.Sdk.Routing.RoutingConnectionSettings connectionSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only connection settings are passed; null is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((connectionSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionSettings).Handle);
				JniObjectReference o;

				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", this, __args);
			} finally {
				GC.KeepAlive (connectionSettings);
			}
		}

		[global::Android.Runtime.Register ("calculateIsoline", "(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateIsoline (global::Com.Here.Sdk.Routing.Waypoint p0, global::Com.Here.Sdk.Routing.IsolineOptions p1, global::Com.Here.Sdk.Routing.ICalculateIsolineCallback p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is reduced to its raw JNI handle, with null mapped to a zero
				// handle; the order matches the signature: waypoint, options, callback.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The returned task handle is a local reference, which GetObject takes over when
				// it builds the managed ITaskHandle.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("calculateIsoline.(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The three arguments must stay reachable until the Java call returns, because
				// only their raw handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("setCustomOption", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", "")]
		public unsafe global::Com.Here.Sdk.Routing.RoutingError SetCustomOption (string p0, string p1)
		{
			// Both strings become new local Java string references, and finally frees them whether
			// or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCustomOption.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", this, __args);
				// GetObject wraps the RoutingError that Java returns and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.RoutingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Shared member cache; every constructor and method above looks up its Java counterpart
		/// here by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/IsolineRoutingEngine", typeof (IsolineRoutingEngine));
	}
}
