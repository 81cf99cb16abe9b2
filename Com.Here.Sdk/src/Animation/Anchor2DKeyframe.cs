/*
 * Wraps a Java keyframe object that pairs an Anchor2D value with a Duration, and exposes both Java
 * fields as read-write properties. Field access and construction all go through the static
 * _members table. That table resolves the Java class once, then finds fields and the two-argument
 * constructor by their JNI signature strings. The public constructor creates a new Java object and
 * binds it to this managed peer. The internal (IntPtr, JniHandleOwnership) constructor instead
 * wraps an object that already exists on the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Animation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Anchor2DKeyframe']"
	[Register ("com/here/sdk/animation/Anchor2DKeyframe", DoNotGenerateAcw=true)]
	public sealed partial class Anchor2DKeyframe : global::Java.Lang.Object
	{

		/// <summary>
		/// Caches the JNI class lookup for this type; each property and the constructor below
		/// resolve their members through it, so the class path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/Anchor2DKeyframe", typeof (Anchor2DKeyframe));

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

		/// <summary>
		/// The runtime uses this when it must surface a Java reference to an existing object as
		/// this type; transfer says whether the managed side takes over the passed reference.
		/// </summary>
		internal Anchor2DKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Anchor2DKeyframe']/field[@name='duration']"
		[Register ("duration")]
		public global::Com.Here.Time.Duration? Duration {
			get {
				// The id is the field name followed by its JNI type descriptor; if either part
				// does not match the Java field, the lookup fails at run time.
				const string __id = "duration.Lcom/here/time/Duration;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to GetObject, which releases it once
				// the managed wrapper is found; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				// A null value becomes a zero handle, so the Java field is set to null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated sets do not pile up local
					// references in the JNI table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Anchor2DKeyframe']/field[@name='value']"
		[Register ("value")]
		public global::Com.Here.Sdk.Core.Anchor2D? Value {
			get {
				const string __id = "value.Lcom/here/sdk/core/Anchor2D;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "value.Lcom/here/sdk/core/Anchor2D;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Anchor2DKeyframe']/constructor[@name='Anchor2DKeyframe' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Anchor2D'] and parameter[2][@type='com.here.time.Duration']]"
		[Register (".ctor", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/time/Duration;)V", "")]
		public unsafe Anchor2DKeyframe (global::Com.Here.Sdk.Core.Anchor2D? value, global::Com.Here.Time.Duration? duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which the Java constructor sees as
				// null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (duration == null ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
				if (GetType () != typeof (Anchor2DKeyframe)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/Anchor2D;Lcom/here/time/Duration;)V", GetType (), __args).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/Anchor2D;Lcom/here/time/Duration;)V", this, __args);
					return;
				}

				// StartCreateInstance allocates the Java object and SetHandle adopts its local
				// reference. FinishCreateInstance then runs the Java constructor with value and
				// duration on that handle, so these steps must stay in this order.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/Anchor2D;Lcom/here/time/Duration;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/Anchor2D;Lcom/here/time/Duration;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls finish, so the
				// handles copied into __args are not released by finalization partway through.
				GC.KeepAlive (value);
				GC.KeepAlive (duration);
			}
		}
	}
}
