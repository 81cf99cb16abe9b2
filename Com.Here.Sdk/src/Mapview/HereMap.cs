/*
 * Wraps the Java HereMap object and lets managed code follow its busy and idle states in two ways.
 * AddMapIdleListener and RemoveMapIdleListener pass a listener object straight to Java. The
 * MapBusy and MapIdle events hide that step: both share one listener implementor, held weakly in
 * weak_implementor_AddMapIdleListener. EventHelper creates and registers that implementor with the
 * first handler and unregisters it once it has no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='HereMap']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/HereMap", DoNotGenerateAcw=true)]
	public sealed partial class HereMap : NativeBase {

		/// <summary>
		/// Shared by both events, so a single Java listener carries both the MapBusy and MapIdle
		/// handlers; because the reference is weak, it does not by itself keep the implementor
		/// alive.
		/// </summary>
		WeakReference? weak_implementor_AddMapIdleListener;
		/// <summary>
		/// Factory that EventHelper calls when the weak reference holds no live implementor; the
		/// new implementor is built around this map.
		/// </summary>
		global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor __CreateIMapIdleListenerImplementor ()
		{
			return new global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor (this);
		}

		/// <summary>
		/// JNI handle of the Java class, read from _members.
		/// </summary>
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.HereMap.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected  override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound by _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.HereMap.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, taking ownership according to transfer.
		/// </summary>
		internal HereMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/HereMap", typeof (HereMap));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='HereMap']/method[@name='addMapIdleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapIdleListener']]"
		[Register ("addMapIdleListener", "(Lcom/here/sdk/mapview/MapIdleListener;)V", "")]
		public unsafe void AddMapIdleListener (global::Com.Here.Sdk.Mapview.IMapIdleListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as a null reference; a non-null one must derive
				// from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapIdleListener.(Lcom/here/sdk/mapview/MapIdleListener;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so garbage collection cannot
				// release its handle mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='HereMap']/method[@name='removeMapIdleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapIdleListener']]"
		[Register ("removeMapIdleListener", "(Lcom/here/sdk/mapview/MapIdleListener;)V", "")]
		public unsafe void RemoveMapIdleListener (global::Com.Here.Sdk.Mapview.IMapIdleListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the handle in the same form as AddMapIdleListener, so to detach a
				// listener, pass the same object that was added.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapIdleListener.(Lcom/here/sdk/mapview/MapIdleListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public event global::System.EventHandler? MapBusy {
			add {
				// If the weak reference still holds an implementor, the handler is added to it.
				// Otherwise EventHelper builds one through the factory, registers it with
				// AddMapIdleListener and stores it weakly.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapIdleListener, global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor> (
						ref weak_implementor_AddMapIdleListener,
						__CreateIMapIdleListenerImplementor,
						AddMapIdleListener,
						__h => __h.OnMapBusyHandler += value);
			}
			remove {
				// Removes the handler, and when __IsEmpty reports that the implementor has no
				// handlers left, unregisters it through RemoveMapIdleListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapIdleListener, global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor> (
						ref weak_implementor_AddMapIdleListener,
						global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor.__IsEmpty,
						RemoveMapIdleListener,
						__h => __h.OnMapBusyHandler -= value);
			}
		}

		public event global::System.EventHandler? MapIdle {
			add {
				// Uses the same weak reference and implementor as MapBusy, so subscribing to both
				// events registers only one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapIdleListener, global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor> (
						ref weak_implementor_AddMapIdleListener,
						__CreateIMapIdleListenerImplementor,
						AddMapIdleListener,
						__h => __h.OnMapIdleHandler += value);
			}
			remove {
				// Removing an idle handler leaves the implementor registered while MapBusy still
				// has handlers on it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapIdleListener, global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor> (
						ref weak_implementor_AddMapIdleListener,
						global::Com.Here.Sdk.Mapview.IMapIdleListenerImplementor.__IsEmpty,
						RemoveMapIdleListener,
						__h => __h.OnMapIdleHandler -= value);
			}
		}
	}
}
