/*
 * Wraps the Java ScalarKeyframe class, which pairs a double value with a Duration. Both properties
 * read and write Java instance fields through the static _members table, and the public
 * constructor builds the Java object from the two arguments before binding it to the wrapper.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Animation
{
	/// <java-name>
	/// com/here/sdk/animation/ScalarKeyframe
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/animation/ScalarKeyframe", DoNotGenerateAcw=true)]
	public sealed class ScalarKeyframe : global::Java.Lang.Object {

		/// <summary>
		/// <para>Duration of the keyframe. </para>
		/// </summary>
		/// <java-name>
		/// duration
		/// </java-name>
		[Register ("duration")]
		public global::Com.Here.Time.Duration Duration {
			get {
				const string __id = "duration.Lcom/here/time/Duration;";
				try {
					// Reads the duration field. The Java reference is handed to GetObject, which
					// returns the managed wrapper.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				// The temporary local reference is deleted in the finally block whether or not
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// value
		/// </java-name>
		[Register ("value")]
		public double Value {
			get {
				const string __id = "value.D";

				// "value.D" selects the field value with JNI type D, which is double. The number
				// is copied across JNI, so there is no reference to release.
				var __rm = _members.InstanceFields.GetDoubleValue (__id, this);
				return __rm;
			}

			set {
				const string __id = "value.D";

				// Writes the double straight into the Java field. No local reference is involved.
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ScalarKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(DLcom/here/time/Duration;)V", "")]
		public unsafe ScalarKeyframe (double value, global::Com.Here.Time.Duration duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object that is already bound is kept, and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The double is stored by value in the argument slot, so only duration needs a
				// null check and a KeepAlive.
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
				// The signature "(DLcom/here/time/Duration;)V" selects the constructor that takes
				// a double followed by a Duration, so the argument order must follow it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DLcom/here/time/Duration;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DLcom/here/time/Duration;)V", this, __args);
			} finally {
				// __args holds only the raw handle of duration, so its wrapper is kept alive until
				// the JNI calls end.
				GC.KeepAlive(duration);
			}
		}

		/// <summary>
		/// Member table for the Java ScalarKeyframe class, shared by the properties, class_ref and
		/// the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/ScalarKeyframe", typeof (ScalarKeyframe));
	}
}
