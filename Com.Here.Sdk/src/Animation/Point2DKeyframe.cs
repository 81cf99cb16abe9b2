/*
 * Wraps the Java Point2DKeyframe class, which pairs a Point2D value with a Duration, so .NET code
 * can create keyframes and read or replace either part. Each property reads or writes the matching
 * Java instance field through the static _members table, using a key made of the field name and
 * its JNI type. The public constructor creates the Java object from both arguments and then binds
 * it to the wrapper.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Animation
{
	/// <java-name>
	/// com/here/sdk/animation/Point2DKeyframe
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/animation/Point2DKeyframe", DoNotGenerateAcw=true)]
	public sealed class Point2DKeyframe : global::Java.Lang.Object {

		/// <summary>
		/// <para>Duration of the keyframe. </para>
		/// </summary>
		/// <java-name>
		/// duration
		/// </java-name>
		[Register ("duration")]
		public global::Com.Here.Time.Duration Duration {
			// Looks up the duration field by name and JNI type. A field that holds Java null comes
			// back as a null wrapper.
			get {
				const string __id = "duration.Lcom/here/time/Duration;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				// The local reference made for this call is deleted in the finally block, and the
				// Java field keeps its own reference to the Duration.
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
		public global::Com.Here.Sdk.Core.Point2D Value {
			// Follows the same read pattern as Duration, but for the Point2D value field.
			get {
				const string __id = "value.Lcom/here/sdk/core/Point2D;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "value.Lcom/here/sdk/core/Point2D;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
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

		internal Point2DKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/here/sdk/core/Point2D;Lcom/here/time/Duration;)V", "")]
		public unsafe Point2DKeyframe (global::Com.Here.Sdk.Core.Point2D value, global::Com.Here.Time.Duration duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists, so no new one is
			// constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument becomes a null Java reference when it is null. No managed check
				// rejects it.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				__args [1] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
				// The signature picks the Java constructor that takes a Point2D and then a
				// Duration, so the order of __args must match it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/Point2D;Lcom/here/time/Duration;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/Point2D;Lcom/here/time/Duration;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the JNI calls return, because only their raw
				// handles were copied into __args.
				GC.KeepAlive(value);
				GC.KeepAlive(duration);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name and used by both properties and the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/Point2DKeyframe", typeof (Point2DKeyframe));
	}
}
