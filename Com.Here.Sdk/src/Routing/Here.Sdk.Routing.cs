/*
 * Exposes a Java routing engine to .NET code by forwarding each call across JNI to the matching
 * Java method on the bound Java RoutingEngine object. The constructors create that Java object and
 * bind its reference to this wrapper. Every other member then uses that reference, through `this`,
 * as the call receiver. Each method builds a JniArgumentValue array from its managed arguments:
 * object handles, converted lists or strings, and raw ints. It calls the Java method named by a
 * name-plus-signature key through the static member cache, and wraps the returned reference as a
 * managed peer. Temporary JNI references made for lists and strings are deleted in finally blocks,
 * and GC.KeepAlive holds each managed object argument until the Java call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']"

	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingEngine", DoNotGenerateAcw=true)]
	public sealed class RoutingEngine : global::Com.Here.NativeBase, global::Com.Here.Sdk.Routing.IRoutingInterface {

		/// <summary>
		/// Shared by every instance and resolved from the given JNI class name. It caches the
		/// constructor and method IDs looked up by the string keys used below, so each call depends
		/// on its key matching a Java signature exactly. A wrong key compiles fine and only fails
		/// when that member is first invoked and the lookup misses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutingEngine", typeof (RoutingEngine));

		/// <summary>
		/// Gives internal code the raw JNI class reference held by the shared cache, for when the
		/// Java class itself is needed rather than an instance. The `new` modifier hides the base
		/// member of the same name instead of overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads through the cache on every access rather than storing its own copy, so it
				// always reflects the class reference the cache resolved.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared cache to the Java.Lang.Object base, so base-class operations resolve
		/// members against this Java class rather than a parent's. The two attributes only hide the
		/// property from debugger and editor listings; they do not change its behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance for every RoutingEngine, so the member lookups done
			// for one object serve all of them.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. Both come from the same cache entry, so they always describe
		/// RoutingEngine itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the same handle that class_ref returns, read through the cache rather than
			// stored separately.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in the cache. That is RoutingEngine, because it is the
		/// type passed when _members was constructed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Together with ThresholdClass above, this lets the base compare an object's runtime
			// type against this binding's own type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RoutingEngine reference, for example one returned from Java,
		/// without creating a new Java object. The transfer flag tells the base whether to take
		/// over the given reference or make its own and leave the caller's untouched.
		/// </summary>
		internal RoutingEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/constructor[@name='RoutingEngine' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RoutingEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle stays zero unless the runtime already
			// bound this peer to a Java object. In that case the constructor returns here rather
			// than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The try block has no resources to release in this overload, since no argument
			// handles are created; the parameterized constructors below use the same shape with
			// keep-alives in their finally blocks.
			try {
				// Receives the reference produced by the first creation phase.
				global::Java.Interop.JniObjectReference o;
			
				// The key "()V" is a JNI constructor signature meaning no parameters and void
				// return. The runtime type is passed along with it, and the call yields a local
				// reference to the new Java object. The argument array is null because there is
				// nothing to pass.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which takes
				// ownership of it. This must happen before FinishCreateInstance, because that call
				// receives `this` and needs the handle already set.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation for the same signature with the same null argument list;
				// changing the key here without changing it above would pair mismatched
				// constructors.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/constructor[@name='RoutingEngine' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe RoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: if a Java object is already bound,
			// sdkEngine is not used at all.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block runs whether creation succeeds or throws, so the keep-alive on
			// sdkEngine always happens.
			try {
				// One stack slot holds the single constructor argument. Stack memory lives only
				// until this constructor returns, which is long enough because both creation
				// phases run inside this block.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null sdkEngine becomes a zero handle, which Java receives as null. Otherwise
				// the cast to Java.Lang.Object exposes the JNI handle of the engine's Java peer,
				// and that handle, not the managed object, is what Java sees.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				// The signature names one object parameter of type SDKNativeEngine, written in JNI
				// form as L followed by the slash-separated class path and a semicolon. It ends
				// with V for void, selecting the Java constructor that takes just the engine.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", GetType (), __args);
				// Ownership of the new local reference moves to this wrapper exactly as in the
				// parameterless constructor; the order Start, SetHandle, Finish must be kept.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument array goes to both phases, so Java sees identical constructor
				// arguments in each.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", this, __args);
			} finally {
				// Keeps the sdkEngine wrapper reachable until both phases have used its handle.
				// Without this, the collector could finalize the wrapper right after its handle
				// was read, releasing the Java reference the constructor still uses.
				global::System.GC.KeepAlive (sdkEngine);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/constructor[@name='RoutingEngine' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine'] and parameter[2][@type='com.here.sdk.routing.RoutingConnectionSettings']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", "")]
		public unsafe RoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine, global::Com.Here.Sdk.Routing.RoutingConnectionSettings connectionSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for an already bound peer, ignoring both arguments.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in Java parameter order: the engine first, then the connection
				// settings. The signature below lists them in that order, so swapping the slots
				// would hand each object to the wrong Java parameter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null engine is sent as a zero handle and reaches the Java constructor as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				// Same null rule for the settings: either argument may be null independently, and
				// each becomes a zero handle on its own.
				__args [1] = new global::Java.Interop.JniArgumentValue ((connectionSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionSettings).Handle);
				// The two-parameter signature: SDKNativeEngine then RoutingConnectionSettings,
				// void return. It must match both the slot order above and the key passed to
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", GetType (), __args);
				// Binding the handle here, between the two phases, is what lets
				// FinishCreateInstance receive a fully bound `this`.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same two arguments and the same key as the start
				// phase.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/routing/RoutingConnectionSettings;)V", this, __args);
			} finally {
				// Both wrappers are kept alive until after creation finishes, since their handles
				// were read into the argument array before Java used them.
				global::System.GC.KeepAlive (sdkEngine);
				// The settings wrapper gets the same treatment; each object argument needs its own
				// KeepAlive.
				global::System.GC.KeepAlive (connectionSettings);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/constructor[@name='RoutingEngine' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.RoutingConnectionSettings']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", "")]
		public unsafe RoutingEngine (global::Com.Here.Sdk.Routing.RoutingConnectionSettings connectionSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound peers skip creation, so connectionSettings is then unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single slot, because this overload passes only the settings and no engine.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null settings are passed as a zero handle; otherwise the handle of the settings'
				// Java peer goes into slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue ((connectionSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionSettings).Handle);
				// This signature has RoutingConnectionSettings as its only parameter. It differs
				// from the one-argument engine constructor only by that class name, which is how
				// the cache tells the two apart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", GetType (), __args);
				// Takes ownership of the new Java object's local reference before the finish
				// phase, as in every constructor here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and argument array used to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/RoutingConnectionSettings;)V", this, __args);
			} finally {
				// Holds the settings wrapper until both creation phases have read its handle.
				global::System.GC.KeepAlive (connectionSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateIsoline' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.Waypoint'] and parameter[2][@type='com.here.sdk.routing.IsolineOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateIsolineCallback']]"
		[global::System.ObsoleteAttribute(@"deprecated")]
		[global::Android.Runtime.Register ("calculateIsoline", "(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateIsoline (global::Com.Here.Sdk.Routing.Waypoint? p0, global::Com.Here.Sdk.Routing.IsolineOptions? p1, global::Com.Here.Sdk.Routing.ICalculateIsolineCallback? p2)
		{
			// The key is the Java method name, a dot, then the JNI signature. Here that is three
			// object parameters (Waypoint, IsolineOptions, CalculateIsolineCallback) followed,
			// after the closing parenthesis, by the TaskHandle return type. The member cache finds
			// the Java method by this exact string.
			const string __id = "calculateIsoline.(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Everything that can throw sits inside try, so the keep-alives below run even when
			// the Java call raises an exception.
			try {
				// All three arguments are object references, so each slot holds a JNI handle. The
				// array is stack memory and is valid only during this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// p0 is the waypoint. A null argument becomes a zero handle and reaches Java as
				// null; no managed check rejects it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The isoline options follow the same null-to-zero rule in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The callback goes over as its Java peer's handle; this method never calls it, it
				// only passes the reference to the Java method.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the Java method through normal virtual dispatch on this object's Java
				// instance, and returns the result as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned reference as a managed ITaskHandle and takes over the local
				// reference, so no separate delete is needed. A zero reference comes back as null,
				// which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each object argument is held until after the Java call, so its Java reference
				// stays valid while Java reads it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.BicycleOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.BicycleOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// The first of ten CalculateRoute overloads, which differ only in the options class.
			// C# picks the overload by static type, and the key then names the matching Java
			// overload, so the options class in the key must equal the parameter type, here
			// BicycleOptions.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// An IList of waypoints is not necessarily a Java object, so it cannot take the handle
			// cast used for the other arguments. Instead it is converted to a JNI local reference
			// to a java.util.List before the try, where the finally block can see it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot 0 takes the converted list handle as is. There is no null check here, so a
				// null p0 is handled entirely by the conversion above.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Bicycle options go in slot 1, as a zero handle when null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes calculateRoute on the Java instance with the waypoint list, options and
				// callback in that order.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped the same way as in CalculateIsoline: ownership of the
				// local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference was created by this method, so it is deleted here on success
				// and on exception alike. Leaving it would hold a local-reference slot for the
				// rest of the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The managed list and the two object arguments stay reachable until the call has
				// returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.BusOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.BusOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// BusOptions variant. The key differs from the bicycle one only in the options class
			// name, which is all that separates these overloads in the member cache.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// The same waypoint list conversion as the bicycle overload, creating a fresh local
			// reference for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The converted list occupies the first slot, matching Ljava/util/List; as the
				// first parameter in the signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Bus options in slot 1; null becomes a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches to the Java overload whose second parameter is BusOptions.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned task handle reference is adopted by the wrapper; null comes back if
				// Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference created at the top of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0, p1 and p2 alive through the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.CarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.CarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// Reading this key: before the dot is calculateRoute. In the parentheses,
			// Ljava/util/List; is the waypoint list, then CarOptions, then CalculateRouteCallback.
			// After the closing parenthesis comes the TaskHandle return type.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// The waypoint list is converted before entering try so the finally can always find
			// the reference to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle in slot 0, exactly as the signature's first parameter requires.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Car options in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Callback in slot 2, as the third and last parameter.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the Java overload taking CarOptions on this engine's Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the task handle and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the converted list; each ToLocalJniHandle above is matched by exactly
				// one DeleteLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Prevents early collection of the three managed arguments while Java uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.EVCarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.EVCarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// EVCarOptions variant of calculateRoute; apart from this class name in the key and
			// the parameter type, the body matches the other overloads.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the waypoints for this call alone; the reference is not cached between
			// calls.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The converted list goes straight into the first slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Electric-car options in slot 1, zero when null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Resolves and calls the EVCarOptions overload through the shared member cache.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the wrapped task handle, or null for a null Java result.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference made for this call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Holds the arguments until the JNI call has completed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.EVTruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.EVTruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// EVTruckOptions variant. A mismatch between this key and the parameter type would
			// call a different Java overload, or none, rather than fail at compile time.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the managed waypoint list to a Java list reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle first, in signature order.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Electric-truck options in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the EVTruckOptions overload on the Java instance.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Adopts the returned local reference into the managed ITaskHandle.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted list in every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed arguments reachable until after the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.PedestrianOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.PedestrianOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// PedestrianOptions variant; the waypoint list is handled exactly as in the vehicle
			// overloads.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Creates the Java list reference for the waypoints.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot 0 holds the list, matching the first java/util/List parameter.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Pedestrian options in slot 1, null passed as zero.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches to the PedestrianOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the result and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference created above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the wrappers alive across the Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.PrivateBusOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.PrivateBusOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// PrivateBusOptions variant. It is distinct from the BusOptions overload only by class
			// name in both key and parameter type.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the waypoint list before the try block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list handle is passed in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Private bus options in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the PrivateBusOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the wrapped task handle.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference on every path out of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed arguments alive until the call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.ScooterOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.ScooterOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// ScooterOptions variant of calculateRoute.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Turns the managed waypoint list into a Java list reference for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list occupies the first argument slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Scooter options in slot 1; zero handle for null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the ScooterOptions overload through the cache.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the task handle and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference made at the start.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Holds the three managed arguments through the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.TaxiOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.TaxiOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TaxiOptions variant, following the same list-convert, call, delete pattern.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the waypoints to a Java list reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot 0 receives the list handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Taxi options in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the TaxiOptions overload on the Java engine.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned reference as an ITaskHandle.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the converted list.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the arguments alive until after the Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.TruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? CalculateRoute (IList<global::Com.Here.Sdk.Routing.Waypoint>? p0, global::Com.Here.Sdk.Routing.TruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TruckOptions variant, the last of the ten calculateRoute overloads.
			const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the waypoint list for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle first.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Truck options in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches to the TruckOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Adopts the task handle reference into a managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Holds the managed arguments until after the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.RouteHandle'] and parameter[2][@type='com.here.sdk.routing.RefreshRouteOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (global::Com.Here.Sdk.Routing.RouteHandle? p0, global::Com.Here.Sdk.Routing.RefreshRouteOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// This importRoute takes a RouteHandle and RefreshRouteOptions instead of a location
			// list. All three arguments are plain object handles, so no conversion or
			// local-reference cleanup is needed.
			const string __id = "importRoute.(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The route handle is passed by its Java peer's handle, or zero when null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the importRoute overload whose first parameter is RouteHandle rather than
				// a list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the task handle wrapped as a managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only keep-alives are needed in this finally, because no temporary JNI references
				// were made.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.BicycleOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.BicycleOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// Ten importRoute overloads follow that take a list of Location values instead of
			// waypoints. The JNI signature still just says java/util/List, so the element type
			// appears only in the converter's generic argument, not in the key.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// JavaList<Location> converts the location list. Its generic argument decides how each
			// element is marshalled, while Java receives a List whose element type is not checked
			// by JNI.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The converted location list goes into slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls importRoute with bicycle options through the member cache.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned task handle reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the location list reference created above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.BusOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.BusOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// BusOptions variant of the location-list importRoute; its key matches the bus
			// calculateRoute key except for the method name.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the locations to a Java list reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the BusOptions overload of importRoute.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the converted list on all exit paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.CarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.CarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// CarOptions variant. The method name before the dot is what separates it from
			// CalculateRoute with CarOptions, since both signatures read the same.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot 0 receives the list handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls importRoute with car options.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.EVCarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.EVCarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// EVCarOptions variant of importRoute with a location list.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Creates the Java list reference from the managed locations.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list handle goes first.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches to the EVCarOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the converted list.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.EVTruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.EVTruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// EVTruckOptions variant of importRoute.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the managed location list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle in the first slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the EVTruckOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference made above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.PedestrianOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.PedestrianOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// PedestrianOptions variant of importRoute.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the locations to a Java list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list is passed as the first argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes importRoute with pedestrian options.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.PrivateBusOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.PrivateBusOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// PrivateBusOptions variant of importRoute.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls the PrivateBusOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the converted list.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.ScooterOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.ScooterOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// ScooterOptions variant of importRoute.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Creates a Java list reference from the locations.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list occupies slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches to the ScooterOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.TaxiOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.TaxiOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TaxiOptions variant of importRoute.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the managed location list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// List handle first.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls importRoute with taxi options.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the converted list.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='com.here.sdk.routing.TruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, global::Com.Here.Sdk.Routing.TruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TruckOptions variant, the last single-list importRoute overload.
			const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list to a Java list reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The list handle is passed in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the TruckOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.BicycleOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.BicycleOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// Two list parameters: the location list and the route stops both appear as
			// java/util/List in the signature. Their order in the key is the only thing telling
			// them apart, so the slots must keep that same order.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// The locations are converted first, each list getting its own local reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// The RouteStop list is converted with its own element type, so stops and locations
			// are marshalled differently even though Java sees two plain Lists.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				// Four slots: two list handles, then options, then callback.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Slot 0 must be the location list, matching the first List in the signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Slot 1 is the stop list; swapping it with slot 0 would still match the signature
				// and so would not be caught at lookup.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The callback moves to slot 3 here, because the extra list shifts every later
				// argument by one.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the four-parameter importRoute with bicycle options.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both converted lists are deleted, one DeleteLocalRef for each ToLocalJniHandle
				// above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// All four managed arguments, including both lists, stay reachable until the call
				// returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.BusOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.BusOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// BusOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the route-stop list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Location list in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stop list in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the BusOptions overload with both lists.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both list references created above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.CarOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.CarOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// CarOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the locations to a Java list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the stops to a second Java list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Locations first.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stops second.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Dispatches to the CarOptions two-list overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both converted lists.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.EVCarOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.EVCarOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// EVCarOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Creates the location list reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Creates the stop list reference.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Location list in the first slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stop list in the second slot.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the EVCarOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both list references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.EVTruckOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.EVTruckOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// EVTruckOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the managed locations.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the managed stops.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Slot 0 takes the location list.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Slot 1 takes the stop list.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Invokes the EVTruckOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both converted lists.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.PedestrianOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.PedestrianOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// PedestrianOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the stop list for this call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Locations in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stops in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls importRoute with pedestrian options and both lists.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both list references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.PrivateBusOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.PrivateBusOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// PrivateBusOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Creates the Java location list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Creates the Java stop list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Location list first.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stop list second.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Dispatches to the PrivateBusOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both list references on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.ScooterOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.ScooterOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// ScooterOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the locations.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the stops.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Slot 0 for the location list.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Slot 1 for the stop list.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the ScooterOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both converted lists.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.TaxiOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.TaxiOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// TaxiOptions variant of the two-list importRoute.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the location list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the stop list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Locations in the first slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stops in the second slot.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Invokes the TaxiOptions overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both list references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='importRoute' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.Location&gt;'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.RouteStop&gt;'] and parameter[3][@type='com.here.sdk.routing.TruckOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("importRoute", "(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ImportRoute (IList<global::Com.Here.Sdk.Core.Location>? p0, IList<global::Com.Here.Sdk.Routing.RouteStop>? p1, global::Com.Here.Sdk.Routing.TruckOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// TruckOptions variant, the last two-list importRoute overload.
			const string __id = "importRoute.(Ljava/util/List;Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			// Converts the managed locations to a Java list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Location>.ToLocalJniHandle (p0);
			// Converts the managed stops to a Java list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteStop>.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Location list in slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Stop list in slot 1.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the TruckOptions overload with both lists.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both converted lists on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='refreshRoute' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.RouteHandle'] and parameter[2][@type='com.here.sdk.routing.Waypoint'] and parameter[3][@type='com.here.sdk.routing.RefreshRouteOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("refreshRoute", "(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? RefreshRoute (global::Com.Here.Sdk.Routing.RouteHandle? p0, global::Com.Here.Sdk.Routing.Waypoint? p1, global::Com.Here.Sdk.Routing.RefreshRouteOptions? p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// Four object arguments and no lists: route handle, waypoint, refresh options,
			// callback. Each is passed as a handle, and the finally needs only keep-alives.
			const string __id = "refreshRoute.(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The route handle goes in slot 0, or zero when null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The waypoint in slot 1, by the same null rule.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the four-parameter refreshRoute on the Java instance.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned task handle and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four wrappers stay reachable until the call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='refreshRoute' and count(parameter)=6 and parameter[1][@type='com.here.sdk.routing.RouteHandle'] and parameter[2][@type='com.here.sdk.routing.Waypoint'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.here.sdk.routing.RefreshRouteOptions'] and parameter[6][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("refreshRoute", "(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? RefreshRoute (global::Com.Here.Sdk.Routing.RouteHandle? p0, global::Com.Here.Sdk.Routing.Waypoint? p1, global::Java.Lang.Integer? p2, global::Java.Lang.Integer? p3, global::Com.Here.Sdk.Routing.RefreshRouteOptions? p4, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p5)
		{
			// Six-argument refreshRoute: the two middle parameters are java.lang.Integer objects,
			// not ints. They travel as object handles, so a null p2 or p3 reaches Java as a null
			// Integer.
			const string __id = "refreshRoute.(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				// Six slots, in the signature order RouteHandle, Waypoint, Integer, Integer,
				// options, callback.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is a boxed Java Integer. A managed int must be wrapped in Java.Lang.Integer
				// before it can be passed here.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is the second Integer; it may be null independently of p2.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Calls the six-parameter refreshRoute.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the wrapped task handle.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Integer wrappers are Java peers too, so they need keep-alives just like the
				// other object arguments.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='returnToRoute' and count(parameter)=5 and parameter[1][@type='com.here.sdk.routing.Route'] and parameter[2][@type='com.here.sdk.routing.Waypoint'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[global::Android.Runtime.Register ("returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;IILcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? ReturnToRoute (global::Com.Here.Sdk.Routing.Route? p0, global::Com.Here.Sdk.Routing.Waypoint? p1, int p2, int p3, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p4)
		{
			// Here "II" in the signature means two primitive Java ints between the Waypoint and
			// the callback. Unlike refreshRoute's Integer parameters, they can never be null.
			const string __id = "returnToRoute.(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;IILcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				// Five slots: two object handles, two ints, then the callback handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// The Route in slot 0 is a Route, not a RouteHandle as in the refresh and import
				// overloads.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Primitive ints go into the slot by value, with no handle or null check. For
				// example, p2 = 3 reaches Java as the int 3.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// p3 is passed by value the same way, in slot 3.
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The callback sits in slot 4, after the two ints.
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Calls returnToRoute on the Java instance.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned task handle reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the three object arguments get keep-alives; p2 and p3 are value-type ints
				// already stored in the argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingEngine']/method[@name='setCustomOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCustomOption", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", "")]
		public unsafe global::Com.Here.Sdk.Routing.RoutingError? SetCustomOption (string? p0, string? p1)
		{
			// Returns a RoutingError rather than a task handle, as the type after the closing
			// parenthesis in the key shows, so the outcome comes back directly from this call.
			const string __id = "setCustomOption.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;";
			// Both strings are turned into new Java string local references before the try, so the
			// finally can delete them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The second string gets its own reference, created the same way.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The key and value strings go in slots 0 and 1, in the Java parameter order.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Calls setCustomOption with the two Java strings.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned RoutingError. A zero reference gives null, so a null result
				// means the Java method returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the two Java strings created above. No KeepAlive is needed, because
				// managed strings are not Java peers whose collection could release a JNI
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The second string reference is released the same way, one delete per NewString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
