/*
 * Exposes a Java enum to C#: each static property reads one of its three constants over JNI and
 * wraps it as a managed peer, Value reads and writes the constant's int field, and ValueOf and
 * Values call the enum's own lookup methods. Every member finds its Java field or method by name
 * through the shared _members table, so the JNI names in the id strings must match the Java class
 * exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Animation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']"
	[Register ("com/here/sdk/animation/AnimationState", DoNotGenerateAcw=true)]
	public sealed class AnimationState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Com.Here.Sdk.Animation.AnimationState Cancelled {
			get {
				// The id is the Java field name, a dot, then its JNI type signature; a mismatch
				// only shows up as a failed lookup at run time, since it is a plain string.
				const string __id = "CANCELLED.Lcom/here/sdk/animation/AnimationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper so it is released once
				// wrapped; every read makes a fresh JNI call, as nothing is cached on the managed
				// side.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.AnimationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static global::Com.Here.Sdk.Animation.AnimationState Completed {
			get {
				const string __id = "COMPLETED.Lcom/here/sdk/animation/AnimationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.AnimationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/field[@name='STARTED']"
		[Register ("STARTED")]
		public static global::Com.Here.Sdk.Animation.AnimationState Started {
			get {
				const string __id = "STARTED.Lcom/here/sdk/animation/AnimationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.AnimationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// "I" is the JNI signature for a Java int.
				const string __id = "value.I";
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}

			// Writes straight into the Java object; an enum constant is one shared Java instance,
			// so a new value is seen by every holder of that constant.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads these three overrides to learn which Java class and managed type this
		/// peer binds; all of them come from _members.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		internal AnimationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/AnimationState;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.AnimationState ValueOf (string name)
		{
			// The Java string is a local reference, deleted in finally so it is freed even when
			// valueOf throws, for example on a name that matches no constant.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/AnimationState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.AnimationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='AnimationState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/animation/AnimationState;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.AnimationState[] Values ()
		{
			try {
				// values() yields the constants in declaration order; GetArray turns the Java
				// array into a managed array of wrappers and takes over the array's local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/animation/AnimationState;", null);
				return (global::Com.Here.Sdk.Animation.AnimationState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.AnimationState));
			} finally {
			}
		}

		/// <summary>
		/// Built once for this type; every accessor above resolves its field or method by name
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/AnimationState", typeof (AnimationState));
	}
}
