/*
 * Holds string constants that name method calls, bound to a Java class nested in UsageStats, plus
 * a no-argument constructor that creates a Java instance. The constants are C# compile-time
 * values: they are copied into the calling code, and reading them never goes through JNI. If a
 * Java value changes, only code compiled against the updated constant picks up the new text. The
 * constructor is the only member here that uses the JNI lookup table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Core.Engine
{
	public sealed partial class UsageStats
	{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/UsageStats$MethodNames", DoNotGenerateAcw=true)]
	public sealed partial class MethodNames : global::Java.Lang.Object
	{

		/// <summary>
		/// Class lookup for this nested type; in this class only the constructor uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/UsageStats$MethodNames", typeof (MethodNames));

		/// <summary>
		/// Raw JNI class handle taken from the shared lookup, for internal code that needs the Java
		/// class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object route member access through this type's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class this binding's Java class handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the base class the managed type that this lookup table was created for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance when the runtime surfaces one as this type.
		/// </summary>
		internal MethodNames (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='ANALYTICS']"
		[Register ("ANALYTICS")]
		public const string Analytics = (string) "analytics";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='AUTHENTICATION']"
		[Register ("AUTHENTICATION")]
		public const string Authentication = (string) "authentication";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='CALCULATE_ROUTE']"
		[Register ("CALCULATE_ROUTE")]
		public const string CalculateRoute = (string) "calculateRoute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='CALCULATE_ROUTE_WITH_TRAFFIC']"
		[Register ("CALCULATE_ROUTE_WITH_TRAFFIC")]
		public const string CalculateRouteWithTraffic = (string) "calculateRouteWithTraffic";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='CALCULATE_TRANSIT_ROUTE']"
		[Register ("CALCULATE_TRANSIT_ROUTE")]
		public const string CalculateTransitRoute = (string) "calculateTransitRoute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='DEFAULT_NETWORK_CALL']"
		[Register ("DEFAULT_NETWORK_CALL")]
		public const string DefaultNetworkCall = (string) "networkCall";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='MAP_CONTENT']"
		[Register ("MAP_CONTENT")]
		public const string MapContent = (string) "mapContent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='SEARCH_METHOD']"
		[Register ("SEARCH_METHOD")]
		public const string SearchMethod = (string) "search";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/field[@name='TRAFFIC_FETCH_INCIDENTS']"
		[Register ("TRAFFIC_FETCH_INCIDENTS")]
		public const string TrafficFetchIncidents = (string) "fetchIncidents";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.MethodNames']/constructor[@name='UsageStats.MethodNames' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MethodNames () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound skips creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null is passed for the argument pointer and nothing needs
			// releasing in finally.
			try {

				if (GetType () != typeof (MethodNames)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					return;
				}

				// Allocates the Java object and adopts its handle, then runs the ()V constructor;
				// FinishCreateInstance acts on the handle that SetHandle stored, so the order
				// matters.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
	}
}
