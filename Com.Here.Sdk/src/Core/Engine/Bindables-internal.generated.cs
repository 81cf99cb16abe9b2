/*
 * Wraps a Java class that holds version details, so C# code can read and write its fields and
 * create new instances through JNI. Each property goes through the shared static _members table,
 * which looks up a Java field by a "name.signature" string and gets or sets it on the Java object
 * behind this peer. String properties convert between managed strings and JNI local references.
 * Int properties pass their values straight through. The nine-argument constructor first creates
 * the Java object and binds its handle to this peer, and the property accessors then work on that
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Here.Sdk.Core.Engine {
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/SDKVersion", DoNotGenerateAcw=true)]
	public sealed class SDKVersion : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("backendConfig")]
		public string BackendConfig {
			get {
				// Reads the Java String field as a local reference, and GetString turns it into a
				// managed string. TransferLocalRef hands that reference over, so it is released
				// after conversion instead of staying in the local reference table.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("backendConfig.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string local reference. The finally block deletes it
				// after SetValue, because the field now holds its own reference to the string, and
				// the local one would otherwise stay until the JNI frame ends.
				var __v = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("backendConfig.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("productVariant")]
		public string ProductVariant {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("productVariant.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("productVariant.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("versionBuild")]
		public int VersionBuild {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("versionBuild.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("versionBuild.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("versionGeneration")]
		public int VersionGeneration {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("versionGeneration.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("versionGeneration.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("versionMajor")]
		public int VersionMajor {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("versionMajor.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("versionMajor.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("versionMinor")]
		public int VersionMinor {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("versionMinor.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("versionMinor.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("versionName")]
		public string VersionName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("versionName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("versionName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("versionPatch")]
		public int VersionPatch {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("versionPatch.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("versionPatch.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("versionTag")]
		public string VersionTag {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("versionTag.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("versionTag.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Gives other bindings in this assembly the JNI class handle for the Java class, taken
		/// from the same _members table.
		/// </summary>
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
		/// Built once for the type, it binds the JNI class path to the managed type, and every
		/// accessor above resolves its field through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/engine/SDKVersion", typeof (SDKVersion));

		/// <summary>
		/// Wraps a Java object that already exists, given by its reference. The transfer argument
		/// says whether this peer takes over that reference.
		/// </summary>
		internal SDKVersion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKVersion']/constructor[@name='SDKVersion' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SDKVersion (string versionName, string versionTag, int versionPatch, int versionMajor, int versionGeneration, int versionBuild, int versionMinor, string backendConfig, string productVariant) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle. If a handle is already set, the peer stands for
			// an existing Java object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The four strings become JNI local references before the try, so the finally block
			// can release them after the call.
			var native_versionName = global::Android.Runtime.JNIEnv.NewString (versionName);
			var native_versionTag = global::Android.Runtime.JNIEnv.NewString (versionTag);
			var native_backendConfig = global::Android.Runtime.JNIEnv.NewString (backendConfig);
			var native_productVariant = global::Android.Runtime.JNIEnv.NewString (productVariant);
			try {
				// The nine slots match the nine parameters of the signature string, in order. The
				// ints fill slots 2 to 6 in the order patch, major, generation, build, minor,
				// which is the order the Java constructor takes them. Reordering them would put
				// values into the wrong fields.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_versionName);
				__args [1] = new JniArgumentValue (native_versionTag);
				__args [2] = new JniArgumentValue (versionPatch);
				__args [3] = new JniArgumentValue (versionMajor);
				__args [4] = new JniArgumentValue (versionGeneration);
				__args [5] = new JniArgumentValue (versionBuild);
				__args [6] = new JniArgumentValue (versionMinor);
				__args [7] = new JniArgumentValue (native_backendConfig);
				__args [8] = new JniArgumentValue (native_productVariant);
				// StartCreateInstance returns the new Java object's reference, and SetHandle binds
				// it to this peer. FinishCreateInstance then completes construction with the same
				// signature and arguments, so the peer already has its handle at that point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local string references. The Java object keeps its own references
				// to any strings it stores.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_versionName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_versionTag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_backendConfig);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productVariant);
			}
		}

	}
}
