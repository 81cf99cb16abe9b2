/*
 * Gives read-only .NET access to a Java traffic incident object tied to a route, through the
 * shared traffic incident interface. Every property forwards to a Java getter over JNI through the
 * static _members table and wraps the result. Nothing is stored on the managed side, so each read
 * costs a Java call and returns the current Java value. There is no public constructor, so
 * instances only come from Java references wrapped by the internal constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TrafficIncidentOnRoute", DoNotGenerateAcw=true)]
	public sealed class TrafficIncidentOnRoute : NativeBase, global::Com.Here.Sdk.Traffic.ITrafficIncidentBase {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps a Java incident reference; transfer decides whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal TrafficIncidentOnRoute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method keys join the Java getter name with its JNI signature, e.g.
		/// getId.()Ljava/lang/String; for a no-argument method returning String.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TrafficIncidentOnRoute", typeof (TrafficIncidentOnRoute));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.LocalizedText Description {
			[global::Android.Runtime.Register ("getDescription", "()Lcom/here/sdk/core/LocalizedText;", "")]
			get {
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the
					// Java object's own getDescription implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDescription.()Lcom/here/sdk/core/LocalizedText;", this, null);
					// GetObject wraps the returned local reference and releases it; a Java null
					// becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getEndTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date EndTime {
			[global::Android.Runtime.Register ("getEndTime", "()Ljava/util/Date;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEndTime.()Ljava/util/Date;", this, null);
					// Returns a wrapper around a java.util.Date, not a .NET DateTime, and null if
					// Java returns null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null);
					// JNIEnv.GetString turns the Java String into a .NET string and frees the
					// local reference; a Java null returns null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getImpact' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Traffic.TrafficIncidentImpact Impact {
			[global::Android.Runtime.Register ("getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;", "")]
			get {
				try {
					// Impact here and Type below return Java enum wrappers from the traffic
					// namespace, fetched again on every read.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getImpact.()Lcom/here/sdk/traffic/TrafficIncidentImpact;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficIncidentImpact> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getStartTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date StartTime {
			[global::Android.Runtime.Register ("getStartTime", "()Ljava/util/Date;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getStartTime.()Ljava/util/Date;", this, null);
					// Same pattern as EndTime; the start and end dates come from two separate Java
					// calls.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficIncidentOnRoute']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Traffic.TrafficIncidentType Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Lcom/here/sdk/traffic/TrafficIncidentType;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficIncidentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
