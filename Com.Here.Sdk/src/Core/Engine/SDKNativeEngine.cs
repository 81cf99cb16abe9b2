/*
 * Lets managed code drive a Java engine object. The engine is created from an Android Context and
 * SDKOptions, and it can switch offline mode, report its options and usage statistics, and take
 * proxy settings, pass-through features and access values. Instance members dispatch virtually to
 * the Java object through the static peer-members table. ParameterConfig, SharedInstance and
 * MakeSharedInstance call static Java methods instead, so they act on the class rather than on any
 * one engine. Managed arguments become JNI handles before each call, and temporary references or
 * managed peers are held until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']"
	[global::Android.Runtime.Register("com/here/sdk/core/engine/SDKNativeEngine", DoNotGenerateAcw=true)]
	public sealed class SDKNativeEngine : global::Com.Here.NativeBase
	{

		/// <summary>
		/// Backed by the Java methods isOfflineMode and setOfflineMode rather than a field, so the
		/// Java side decides what a change does.
		/// </summary>
		public unsafe bool OfflineMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='isOfflineMode' and count(parameter)=0]"
			[Register ("isOfflineMode", "()Z", "")]
			get {
				try {
					// InvokeAbstractBooleanMethod dispatches virtually on this Java object and
					// returns the JNI boolean directly as a managed bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isOfflineMode.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setOfflineMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOfflineMode", "(Z)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The bool is passed as a JNI boolean, matching the (Z)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setOfflineMode.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe Com.Here.Sdk.Core.Engine.SDKOptions Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getOptions' and count(parameter)=0]"
			[Register ("getOptions", "()Lcom/here/sdk/core/engine/SDKOptions;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOptions.()Lcom/here/sdk/core/engine/SDKOptions;", this, null);
					// Wraps the returned options object; GetObject also releases the local
					// reference.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Engine.SDKOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static property: both accessors call static Java methods, so the value belongs to the
		/// Java class, not to a particular engine.
		/// </summary>
		public static unsafe Com.Here.Sdk.Core.ParameterConfiguration ParameterConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getParameterConfig' and count(parameter)=0]"
			[Register ("getParameterConfig", "()Lcom/here/sdk/core/ParameterConfiguration;", "")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getParameterConfig.()Lcom/here/sdk/core/ParameterConfiguration;", null);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.ParameterConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setParameterConfig' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.ParameterConfiguration']]"
			[Register ("setParameterConfig", "(Lcom/here/sdk/core/ParameterConfiguration;)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero and reaches Java as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.StaticMethods.InvokeVoidMethod ("setParameterConfig.(Lcom/here/sdk/core/ParameterConfiguration;)V", __args);
				} finally {
					// Keeps the managed configuration alive until the static call returns, because
					// only its raw handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe System.Collections.Generic.ICollection<Com.Here.Sdk.Core.Engine.PassThroughFeature> PassThroughFeatures {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getPassThroughFeatures' and count(parameter)=0]"
			[Register ("getPassThroughFeatures", "()Ljava/util/Set;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPassThroughFeatures.()Ljava/util/Set;", this, null);
					// JavaSet.FromJniHandle wraps the returned Java Set as an ICollection of
					// PassThroughFeature and takes over the local reference.
					return global::Android.Runtime.JavaSet<global::Com.Here.Sdk.Core.Engine.PassThroughFeature>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setPassThroughFeatures' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.here.sdk.core.engine.PassThroughFeature&gt;']]"
			[Register ("setPassThroughFeatures", "(Ljava/util/Set;)V", "")]
			set {
				// Turns the managed collection into a local Java Set reference. That reference is
				// deleted in finally, and value is kept alive until then.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Com.Here.Sdk.Core.Engine.PassThroughFeature>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setPassThroughFeatures.(Ljava/util/Set;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Declared nullable: a null Java result becomes a null ProxySettings, and assigning null
		/// forwards Java null.
		/// </summary>
		public unsafe Com.Here.Sdk.Core.Engine.ProxySettings? ProxySettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getProxySettings' and count(parameter)=0]"
			[Register ("getProxySettings", "()Lcom/here/sdk/core/engine/ProxySettings;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProxySettings.()Lcom/here/sdk/core/engine/ProxySettings;", this, null);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Engine.ProxySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setProxySettings' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.ProxySettings']]"
			[Register ("setProxySettings", "(Lcom/here/sdk/core/engine/ProxySettings;)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					// Only the handle of value is passed, so the Java engine receives the Java
					// object behind this wrapper, not a copy made here.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setProxySettings.(Lcom/here/sdk/core/engine/ProxySettings;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Core.Engine.UsageStats> SdkUsageStats {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getSdkUsageStats' and count(parameter)=0]"
			[Register ("getSdkUsageStats", "()Ljava/util/List;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSdkUsageStats.()Ljava/util/List;", this, null);
					// JavaList.FromJniHandle wraps the returned Java List as an IList of
					// UsageStats and takes over the local reference.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Engine.UsageStats>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static get and set of the engine held by the Java class. Assigning null is allowed and
		/// is passed on as Java null.
		/// </summary>
		public static unsafe Com.Here.Sdk.Core.Engine.SDKNativeEngine SharedInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='getSharedInstance' and count(parameter)=0]"
			[Register ("getSharedInstance", "()Lcom/here/sdk/core/engine/SDKNativeEngine;", "")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getSharedInstance.()Lcom/here/sdk/core/engine/SDKNativeEngine;", null);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Engine.SDKNativeEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setSharedInstance' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine']]"
			[Register ("setSharedInstance", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setSharedInstance.(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", __args);
				} finally {
					// Holds the assigned engine's managed peer until the static call has used its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java engine class, read from the peer-members table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='clearPersistentUsageStats' and count(parameter)=0]"
		[Register ("clearPersistentUsageStats", "()V", "")]
		public unsafe void ClearPersistentUsageStats ()
		{
			try {
				// Takes no arguments and returns nothing; all of its effect lies in the Java
				// method on this engine.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("clearPersistentUsageStats.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='clearUsageStatsCache' and count(parameter)=0]"
		[Register ("clearUsageStatsCache", "()V", "")]
		public unsafe void ClearUsageStatsCache ()
		{
			try {
				// Like ClearPersistentUsageStats, this is a plain virtual call with no arguments
				// and no result.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("clearUsageStatsCache.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/constructor[@name='SDKNativeEngine' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.here.sdk.core.engine.SDKOptions']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/here/sdk/core/engine/SDKOptions;)V", "")]
		public unsafe SDKNativeEngine (global::Android.Content.Context? androidContext, global::Com.Here.Sdk.Core.Engine.SDKOptions? options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips building a Java engine when a handle is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context or options becomes Java null; this binding makes no check for
				// either.
				__args [0] = new JniArgumentValue (androidContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) androidContext).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Follows the same two-step creation as ProxySettings: the handle is bound between
				// the start and finish calls, using one shared signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/here/sdk/core/engine/SDKOptions;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/here/sdk/core/engine/SDKOptions;)V", this, __args);
			} finally {
				// Keeps the context and options peers alive until construction has finished with
				// their raw handles.
				global::System.GC.KeepAlive (androidContext);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "")]
		public unsafe void Dispose ()
		{
			try {
				// Invokes the Java dispose method on this engine. The managed wrapper's own handle
				// is not released by this method.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("dispose.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='enableUsageStats' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableUsageStats", "(Z)V", "")]
		public unsafe void EnableUsageStats (bool p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// p0 is passed as the single JNI boolean argument.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableUsageStats.(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='makeSharedInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.here.sdk.core.engine.SDKOptions']]"
		[Register ("makeSharedInstance", "(Landroid/content/Context;Lcom/here/sdk/core/engine/SDKOptions;)V", "")]
		public static unsafe void MakeSharedInstance (global::Android.Content.Context? p0, global::Com.Here.Sdk.Core.Engine.SDKOptions? p1)
		{
			// A static call: the context and options go to the Java class, not to an existing
			// engine, and nothing is returned.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("makeSharedInstance.(Landroid/content/Context;Lcom/here/sdk/core/engine/SDKOptions;)V", __args);
			} finally {
				// Keeps both argument peers reachable until the static call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setAccessKeySecret' and count(parameter)=1]"
		[Register ("setAccessKeySecret", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAccessKeySecret (string? p0)
		{
			// The string becomes a Java local reference, which is freed in finally whether or not
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAccessKeySecret.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKNativeEngine']/method[@name='setAccessScope' and count(parameter)=1]"
		[Register ("setAccessScope", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAccessScope (string? p0)
		{
			// Follows the same steps as SetAccessKeySecret, but calls setAccessScope.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAccessScope.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static table for com/here/sdk/core/engine/SDKNativeEngine. Every instance and static
		/// call in this class resolves its method through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/SDKNativeEngine", typeof (SDKNativeEngine));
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
		internal SDKNativeEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
