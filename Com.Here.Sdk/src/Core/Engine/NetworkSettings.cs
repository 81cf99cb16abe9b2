/*
 * Wraps a Java object holding three reference fields, a CertificateSettings, a java.util.List and
 * a ProxySettings, and lets C# read and replace each one. Every getter and setter goes straight to
 * the Java field through the static _members table, so the C# object holds no copy and reads
 * always show the Java object's current state. The public constructor creates a new Java instance;
 * the internal one wraps an existing reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	// Metadata.xml XPath class reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/NetworkSettings;']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/NetworkSettings", DoNotGenerateAcw=true)]
	public sealed class NetworkSettings : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/NetworkSettings;']/field[@name='certificates']"
		[Register ("certificates")]
		public global::Com.Here.Sdk.Core.Engine.CertificateSettings Certificates {
			get {
				const string __id = "certificates.Lcom/here/sdk/core/engine/CertificateSettings;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// A null Java field gives a zero handle, for which GetObject returns null;
					// otherwise the result wraps the same Java object the field holds.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.CertificateSettings> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "certificates.Lcom/here/sdk/core/engine/CertificateSettings;";
				// ToLocalJniHandle gives a local reference, or zero for null, which clears the
				// field. The Java field keeps its own reference after SetValue, so deleting the
				// local one in finally leaves the stored object alive.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/NetworkSettings;']/field[@name='domainNameSystemServers']"
		[Register ("domainNameSystemServers")]
		public global::System.Collections.IList DomainNameSystemServers {
			get {
				const string __id = "domainNameSystemServers.Ljava/util/List;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Returns an IList whose operations run against the Java List object held in
					// the field.
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "domainNameSystemServers.Ljava/util/List;";
				// The managed list becomes a local Java List reference for the store, then that
				// reference is released like in the other setters.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/NetworkSettings;']/field[@name='proxySettings']"
		[Register ("proxySettings")]
		public global::Com.Here.Sdk.Core.Engine.ProxySettings ProxySettings {
			get {
				const string __id = "proxySettings.Lcom/here/sdk/core/engine/ProxySettings;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.ProxySettings> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "proxySettings.Lcom/here/sdk/core/engine/ProxySettings;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/NetworkSettings;']/constructor[@jni-signature='()V']"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when a Java peer is already attached to this wrapper;
			// returning then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields a local reference to the new object built with the
				// no-argument ()V constructor, SetHandle binds it to this wrapper and takes
				// ownership, and FinishCreateInstance completes creation; the handle must be bound
				// before the finish step, which is passed this.
				var __objectRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__objectRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class once per type and caches the field and constructor IDs keyed by
		/// the strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/NetworkSettings", typeof (NetworkSettings));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this type.</summary>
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
		/// Wraps a Java reference that already exists, such as one returned from Java, without
		/// running the Java constructor.
		/// </summary>
		internal NetworkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
