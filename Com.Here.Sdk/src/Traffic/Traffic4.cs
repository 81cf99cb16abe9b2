/*
 * Wraps three Java traffic classes so .NET code can use them through JNI: an engine that starts
 * traffic queries, a flow object with read-only values, and an options object with two writable
 * fields. Each member follows the same path. Managed arguments become JNI handles, with null
 * passed as a zero handle. The Java member is then found by its name and JNI signature through the
 * class's static member cache. Any returned Java reference is wrapped as a managed peer that takes
 * over the local reference. Query methods take a callback object and return a task handle, so the
 * engine must be constructed before any query is made.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Traffic {
	#region Wrapper_Com.Here.Sdk.Traffic.TrafficEngine
	/// <summary>
    /// A traffic provider that can fetch data by querying a HERE Maps server. 
    /// Afterwards, the retrieved data can be used by a map data source that shall display the data on map. 
	/// </summary>
	[Register ("com/here/sdk/traffic/TrafficEngine", DoNotGenerateAcw=true)]
	public sealed class TrafficEngine : global::Com.Here.NativeBase
	{
		/// <summary>
		/// Reads the JNI class reference from the static member cache, so every use shares the one
		/// lookup made when the type was first loaded.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member cache, so inherited code resolves Java members
		/// against the engine's own class rather than a base class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle to the base class, which uses it, together with
		/// ThresholdType below, to tell its own wrapper type apart from any other runtime type.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Reports the managed type registered in the member cache; it pairs with ThresholdClass
		/// and must name the same class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned by a JNI call; the transfer mode
		/// decides whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		internal TrafficEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java engine with the no-argument Java constructor; the base is given a
		/// zero handle so no Java object exists until the body runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TrafficEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and this peer is already bound to
			// it, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance receives the runtime type so the Java side can be created
				// for that type, and SetHandle must run before FinishCreateInstance because that
				// call uses this peer's handle.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the engine bound to a given native engine; passing null sends a Java null to the
		/// constructor, and how the Java side treats that is not handled here.
		/// </summary>
		[Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe TrafficEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine sdkEngine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single JNI argument slot on the stack holds the native engine's handle; it
				// lives only for this call, which is why it needs no release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sdkEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkEngine).Handle);
				var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this peer the owner of the new object's local reference,
				// so the local reference must not be deleted here.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", this, __args);
			} finally {
				// Keeps the managed native-engine wrapper reachable until the Java constructor has
				// returned, so its handle cannot be released in the middle of the call.
				GC.KeepAlive (sdkEngine);
			}
		}

		/// <summary>
		/// Holds the per-class cache of JNI member lookups, keyed by strings of the form
		/// "name.signature", and maps the Java class name to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficEngine", typeof (global::Com.Here.Sdk.Traffic.TrafficEngine));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='lookupIncident' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncidentLookupOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficIncidentLookupCallback']]"
		[Register ("lookupIncident", "(Ljava/lang/String;Lcom/here/sdk/traffic/TrafficIncidentLookupOptions;Lcom/here/sdk/traffic/TrafficIncidentLookupCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle LookupIncident (string p0, global::Com.Here.Sdk.Traffic.TrafficIncidentLookupOptions p1, global::Com.Here.Sdk.Traffic.ITrafficIncidentLookupCallback p2)
		{
			// Copies the managed string into a new Java string held by a local reference, which
			// the finally block below frees.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Three JNI argument slots hold, in order, the string, the options object and the
				// callback, matching the order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null options object or null callback is sent as a zero handle, which Java
				// receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The lookup key joins the Java method name and its full signature, so this
				// resolves to the one lookupIncident overload with these parameter types.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lookupIncident.(Ljava/lang/String;Lcom/here/sdk/traffic/TrafficIncidentLookupOptions;Lcom/here/sdk/traffic/TrafficIncidentLookupCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				// Wraps the returned task handle as a managed peer that owns the local reference;
				// a zero handle from Java gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even when the call throws; the options and
				// callback are not freed because they belong to their own managed wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the options and callback wrappers reachable until the Java call has
				// returned, so their handles stay valid for its whole length.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForFlow' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoBox'] and parameter[2][@type='com.here.sdk.traffic.TrafficFlowQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficFlowQueryCallback']]"
		[Register ("queryForFlow", "(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForFlow (global::Com.Here.Sdk.Core.GeoBox p0, global::Com.Here.Sdk.Traffic.TrafficFlowQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficFlowQueryCallback p2)
		{
			// Flow query over a box area: the three handles go to Java in signature order, and
			// null arguments become zero handles.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature names GeoBox, which picks this Java overload. C# overload
				// resolution has already chosen the managed method by the static type of the area
				// argument.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForFlow.(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				// The result peer owns the returned local reference; keep this wrapping if the
				// return type changes, or the reference leaks.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers are kept alive to the end of the call, because only their
				// handles, not the objects themselves, are passed to Java.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForFlow' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCircle'] and parameter[2][@type='com.here.sdk.traffic.TrafficFlowQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficFlowQueryCallback']]"
		[Register ("queryForFlow", "(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForFlow (global::Com.Here.Sdk.Core.GeoCircle p0, global::Com.Here.Sdk.Traffic.TrafficFlowQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficFlowQueryCallback p2)
		{
			// Same steps as the box overload, but the area is a circle; only the JNI signature
			// string differs, and it must match the parameter type exactly or the method lookup
			// fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForFlow.(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForFlow' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCorridor'] and parameter[2][@type='com.here.sdk.traffic.TrafficFlowQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficFlowQueryCallback']]"
		[Register ("queryForFlow", "(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForFlow (global::Com.Here.Sdk.Core.GeoCorridor p0, global::Com.Here.Sdk.Traffic.TrafficFlowQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficFlowQueryCallback p2)
		{
			// Corridor-area flow query. Like the two overloads above, the Java method is chosen
			// only by the GeoCorridor type in the lookup key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForFlow.(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/traffic/TrafficFlowQueryOptions;Lcom/here/sdk/traffic/TrafficFlowQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForIncidents' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoBox'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncidentsQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficIncidentsQueryCallback']]"
		[Register ("queryForIncidents", "(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForIncidents (global::Com.Here.Sdk.Core.GeoBox p0, global::Com.Here.Sdk.Traffic.TrafficIncidentsQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallback p2)
		{
			// Incident query over a box area. It follows the flow queries but sends incident
			// options and an incident callback, and both appear in the signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The Java method name is queryForIncidents here. Mixing flow options into this
				// key would point the lookup at a method that does not exist.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForIncidents.(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForIncidents' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCircle'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncidentsQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficIncidentsQueryCallback']]"
		[Register ("queryForIncidents", "(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForIncidents (global::Com.Here.Sdk.Core.GeoCircle p0, global::Com.Here.Sdk.Traffic.TrafficIncidentsQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallback p2)
		{
			// Incident query over a circle, with the same argument order and null handling as the
			// other query overloads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForIncidents.(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficEngine']/method[@name='queryForIncidents' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCorridor'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncidentsQueryOptions'] and parameter[3][@type='com.here.sdk.traffic.TrafficIncidentsQueryCallback']]"
		[Register ("queryForIncidents", "(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle QueryForIncidents (global::Com.Here.Sdk.Core.GeoCorridor p0, global::Com.Here.Sdk.Traffic.TrafficIncidentsQueryOptions p1, global::Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallback p2)
		{
			// Incident query along a corridor; the returned task handle is the only thing this
			// method gives back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryForIncidents.(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/traffic/TrafficIncidentsQueryOptions;Lcom/here/sdk/traffic/TrafficIncidentsQueryCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
	#endregion

	#region Wrapper_Com.Here.Sdk.Traffic.TrafficFlow
	/// <summary>
	/// <para>Represents traffic information that is computed for a map location. Traffic information is matched onto high-resolution road geometries.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/traffic/TrafficFlow
	/// </java-name>
	[Register ("com/here/sdk/traffic/TrafficFlow", DoNotGenerateAcw = true)]
	public sealed class TrafficFlow : global::Com.Here.NativeBase, global::Com.Here.Sdk.Traffic.ITrafficFlowBase
	{

		/// <summary>
		/// Gives the cached JNI class reference for the flow class; the lookup is shared with
		/// JniPeerMembers and ThresholdClass below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor shown for the flow class, so managed code gets flow objects
		/// only by wrapping existing Java references, for example ones handed to a callback.
		/// </summary>
		internal TrafficFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member cache for the flow class; every property getter below resolves its Java getter
		/// through this field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficFlow", typeof (global::Com.Here.Sdk.Traffic.TrafficFlow));
		/// <summary>
		/// Returns a boxed Java Double, so a missing value can come back as null rather than a
		/// number; callers must check before unboxing.
		/// </summary>
		public unsafe global::Java.Lang.Double Confidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getConfidence' and count(parameter)=0]"
			[Register ("getConfidence", "()Ljava/lang/Double;", "")]
			get {
				try {
					// Each read makes a new JNI call to the Java getter; nothing is cached on the
					// managed side, so repeated reads cost repeated calls.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConfidence.()Ljava/lang/Double;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a plain double because the Java getter's signature is "()D". No wrapper is
		/// created, and the value can never be null.
		/// </summary>
		public unsafe double FreeFlowSpeedInMetersPerSecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getFreeFlowSpeedInMetersPerSecond' and count(parameter)=0]"
			[Register ("getFreeFlowSpeedInMetersPerSecond", "()D", "")]
			get {
				try {
					 // The double result comes back directly from the primitive JNI call, with no
					 // object reference to own or release.
					 var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getFreeFlowSpeedInMetersPerSecond.()D", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The jam factor is also a primitive double. Its range is whatever the Java side returns,
		/// because nothing here checks or clamps it.
		/// </summary>
		public unsafe double JamFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getJamFactor' and count(parameter)=0]"
			[Register ("getJamFactor", "()D", "")]
			get {
				try {
					 var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getJamFactor.()D", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The tendency comes back as a boxed Java Short, so it can be null; any numeric use needs
		/// a null check first.
		/// </summary>
		public unsafe global::Java.Lang.Short JamTendency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getJamTendency' and count(parameter)=0]"
			[Register ("getJamTendency", "()Ljava/lang/Short;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getJamTendency.()Ljava/lang/Short;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a fresh peer for the Java junctions object on each read, owning that call's
		/// local reference.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability JunctionsTraversability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getJunctionsTraversability' and count(parameter)=0]"
			[Register ("getJunctionsTraversability", "()Lcom/here/sdk/traffic/JunctionsTraversability;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getJunctionsTraversability.()Lcom/here/sdk/traffic/JunctionsTraversability;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The location is wrapped as a managed peer each time it is read, so two reads can give
		/// two separate wrapper objects.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Traffic.TrafficLocation Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/here/sdk/traffic/TrafficLocation;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocation.()Lcom/here/sdk/traffic/TrafficLocation;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Current speed is a boxed Double and can be null, unlike FreeFlowSpeedInMetersPerSecond,
		/// which is a primitive.
		/// </summary>
		public unsafe global::Java.Lang.Double SpeedInMetersPerSecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getSpeedInMetersPerSecond' and count(parameter)=0]"
			[Register ("getSpeedInMetersPerSecond", "()Ljava/lang/Double;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSpeedInMetersPerSecond.()Ljava/lang/Double;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uncapped speed is also a nullable boxed Double, read through its own Java getter on
		/// every access.
		/// </summary>
		public unsafe global::Java.Lang.Double SpeedUncappedInMetersPerSecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getSpeedUncappedInMetersPerSecond' and count(parameter)=0]"
			[Register ("getSpeedUncappedInMetersPerSecond", "()Ljava/lang/Double;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSpeedUncappedInMetersPerSecond.()Ljava/lang/Double;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Traversability is returned as a wrapped Java object and fetched again on each read.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Traffic.Traversability Traversability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlow']/method[@name='getTraversability' and count(parameter)=0]"
			[Register ("getTraversability", "()Lcom/here/sdk/traffic/Traversability;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTraversability.()Lcom/here/sdk/traffic/Traversability;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.Traversability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
	#endregion
	#region Wrapper_Com.Here.Sdk.Traffic.TrafficFlowQueryOptions
	/// <summary>
	/// <para>Options for customization of a search of traffic flow data.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/traffic/TrafficFlowQueryOptions
	/// </java-name>
	[Register ("com/here/sdk/traffic/TrafficFlowQueryOptions", DoNotGenerateAcw = true)]
	public sealed class TrafficFlowQueryOptions : global::Java.Lang.Object
	{
		/// <summary>
		/// Gives the JNI class reference for the options class. Unlike the other two classes, this
		/// one derives from Java.Lang.Object directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reads and writes the Java instance field itself, not a getter or setter, so no Java-side
		/// checks run on the value.
		/// </summary>
		[Register ("maxJamFactor")]
		public Java.Lang.Double MaxJamFactor {
			get {
				const string __id = "maxJamFactor.Ljava/lang/Double;";
				// The field lookup key joins the field name and its type signature. It must stay
				// identical in the getter and the setter.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the field's current value; if the field holds null, a zero handle gives a
				// null result.
				return global::Java.Lang.Object.GetObject<Java.Lang.Double>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "maxJamFactor.Ljava/lang/Double;";
				// Makes a local JNI reference for the new value; a null value leads to a zero
				// handle, which stores Java null in the field.
				IntPtr native_value =  global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference after the store, since the Java field
					// now keeps its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Works exactly like MaxJamFactor. Nothing on this side checks that the minimum is not
		/// greater than the maximum.
		/// </summary>
		[Register ("minJamFactor")]
		public Java.Lang.Double MinJamFactor {
			get {
				const string __id = "minJamFactor.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Double>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "minJamFactor.Ljava/lang/Double;";
				// Same local-reference steps as the maximum's setter: create the reference, store
				// it, then free it in the finally block.
				IntPtr native_value =  global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java options object; the transfer mode decides who owns the given
		/// reference.
		/// </summary>
		internal TrafficFlowQueryOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member cache for the options class, used both for field access and for the constructor
		/// below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficFlowQueryOptions", typeof (global::Com.Here.Sdk.Traffic.TrafficFlowQueryOptions));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficFlowQueryOptions']/constructor[@name='TrafficFlowQueryOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrafficFlowQueryOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means the Java object exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order,
				// as in the engine constructor, so the handle is set before construction finishes.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
	#endregion

}
