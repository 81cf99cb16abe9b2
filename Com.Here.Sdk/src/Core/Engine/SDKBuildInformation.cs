/*
 * Gives managed code one static call into the Java SDKBuildInformation class, which returns an SDK
 * version object. The static peer-members table binds the class by its Java name and resolves
 * sdkVersion by name and JNI signature. No public constructor is declared, so instances can only
 * come from the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKBuildInformation']"
	[global::Android.Runtime.Register("com/here/sdk/core/engine/SDKBuildInformation", DoNotGenerateAcw=true)]
	public sealed class SDKBuildInformation : global::Com.Here.NativeBase
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKBuildInformation']/method[@name='sdkVersion' and count(parameter)=0]"
		[Register ("sdkVersion", "()Lcom/here/sdk/core/engine/SDKVersion;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.SDKVersion SdkVersion ()
		{
			try {
				// A static call with no arguments. The returned local reference is wrapped in a
				// managed SDKVersion by GetObject, which also releases it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sdkVersion.()Lcom/here/sdk/core/engine/SDKVersion;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.SDKVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Binds this type to com/here/sdk/core/engine/SDKBuildInformation. class_ref and the
		/// threshold members take their values from this same table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/SDKBuildInformation", typeof (SDKBuildInformation));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		// Telling the Mono runtime that we know what we are doing ;)
		internal SDKBuildInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
