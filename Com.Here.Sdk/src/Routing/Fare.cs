/*
 * Wraps a Java fare object with a string field and two object fields, each read and written
 * through JNI on every access. Strings are converted between .NET and Java on each get and set.
 * The constructor hands all three values to the Java constructor in one call and keeps the managed
 * arguments alive until it returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing {
	[Register ("com/here/sdk/routing/Fare", DoNotGenerateAcw=true)]
	public sealed class Fare : Java.Lang.Object {
		[Register ("name")]
		public string Name {
			get {
				// GetString converts the Java string to a .NET string and, through
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference to a new Java string holding value, and it
				// is deleted in finally once the field has been set.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("price")]
		public global::Com.Here.Sdk.Routing.FarePrice Price {
			get {
				// Returns a wrapper over the Java price object in this field; editing it through
				// its own properties changes the object this fare refers to.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePrice> (_members.InstanceFields.GetObjectValue ("price.Lcom/here/sdk/routing/FarePrice;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("price.Lcom/here/sdk/routing/FarePrice;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("reason")]
		public global::Com.Here.Sdk.Routing.FareReason Reason {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (_members.InstanceFields.GetObjectValue ("reason.Lcom/here/sdk/routing/FareReason;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("reason.Lcom/here/sdk/routing/FareReason;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal Fare (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Fare", typeof (Fare));
		[Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/FarePrice;Lcom/here/sdk/routing/FareReason;)V", "")]
		public unsafe Fare (string name, global::Com.Here.Sdk.Routing.FarePrice price, global::Com.Here.Sdk.Routing.FareReason reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try, so the finally block deletes it only once it exists.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (price == null ? IntPtr.Zero : ((global::Java.Lang.Object) price).Handle);
				__args [2] = new JniArgumentValue (reason == null ? IntPtr.Zero : ((global::Java.Lang.Object) reason).Handle);
				// The argument count, order and types must match this constructor signature, which
				// is repeated verbatim in FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/FarePrice;Lcom/here/sdk/routing/FareReason;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/FarePrice;Lcom/here/sdk/routing/FareReason;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed wrappers reachable until the Java constructor call is done,
				// since only their raw handles were copied into the argument array.
				GC.KeepAlive (price);
				GC.KeepAlive (reason);
			}
		}

	}
}
