/*
 * Binds a Java usage-statistics object built from a list of NetworkStats entries and a Feature
 * value; this part exposes only construction. The public constructor copies the managed list into
 * a temporary Java list. It passes that list, together with the feature's handle, to the Java
 * constructor. It then deletes the temporary list reference whether or not construction succeeds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/UsageStats", DoNotGenerateAcw=true)]
	public sealed partial class UsageStats : global::Java.Lang.Object
	{

		/// <summary>
		/// JNI lookup table for the outer class; the nested Feature, MethodNames and NetworkStats
		/// types each keep their own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/UsageStats", typeof (UsageStats));

		internal static new IntPtr class_ref {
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

		internal UsageStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats']/constructor[@name='UsageStats' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.engine.UsageStats.NetworkStats&gt;'] and parameter[2][@type='com.here.sdk.core.engine.UsageStats.Feature']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/here/sdk/core/engine/UsageStats$Feature;)V", "")]
		public unsafe UsageStats (System.Collections.Generic.IList<global::Com.Here.Sdk.Core.Engine.UsageStats.NetworkStats>? networkStats, global::Com.Here.Sdk.Core.Engine.UsageStats.Feature? feature) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so creation is skipped and the list is never
			// converted.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a new Java list and returns a local reference to it; a
			// null list gives a zero handle, which is passed on as Java null.
			IntPtr native_networkStats = JavaList<global::Com.Here.Sdk.Core.Engine.UsageStats.NetworkStats>.ToLocalJniHandle (networkStats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_networkStats);
				// A null feature is passed as a zero handle, meaning Java null.
				__args [1] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				if (GetType () != typeof (UsageStats)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/here/sdk/core/engine/UsageStats$Feature;)V", GetType (), __args).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/here/sdk/core/engine/UsageStats$Feature;)V", this, __args);
					return;
				}

				// Allocates the object, adopts the handle, then runs the Java constructor; the
				// Java side receives the list reference before finally deletes it.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/here/sdk/core/engine/UsageStats$Feature;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/here/sdk/core/engine/UsageStats$Feature;)V", this, __args);
			} finally {
				// Frees only this method's temporary reference to the list; whatever the Java
				// object kept from the list stays reachable from Java.
				JNIEnv.DeleteLocalRef (native_networkStats);
				// Keeps the managed list and feature reachable until the JNI calls have returned.
				GC.KeepAlive (networkStats);
				GC.KeepAlive (feature);
			}
		}
	}
}
