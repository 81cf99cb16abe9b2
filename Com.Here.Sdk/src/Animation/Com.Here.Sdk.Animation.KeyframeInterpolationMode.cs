using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Animation
{
	/// <summary>
	/// <para>Defines the interpolation algorithm to be used when computing the frame values between key-frames.</para>
	/// </summary>
	/// <remarks>
	/// <para>Defines the interpolation algorithm to be used when computing the frame values between key-frames.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/animation/KeyframeInterpolationMode", DoNotGenerateAcw=true)]
	public sealed partial class KeyframeInterpolationMode : global::Java.Lang.Enum {
		/// <summary>
		/// <para>Linear interpolation.</para>
		/// </summary>
		/// <remarks>
		/// <para>Linear interpolation. The intermediate points between key-frames are computed based on linear interpolation.</para>
		/// </remarks>
		[Register ("LINEAR")]
		public static global::Com.Here.Sdk.Animation.KeyframeInterpolationMode Linear {
			get {
				// Every access reads the Java static field again and wraps the result. The
				// null-forgiving operator assumes the constant always exists on the Java side.
				const string __id = "LINEAR.Lcom/here/sdk/animation/KeyframeInterpolationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.KeyframeInterpolationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// <para>Smooth interpolation.</para>
		/// </summary>
		/// <remarks>
		/// <para>Smooth interpolation. The intermediate points between key-frames are computed following a smooth curve.</para>
		/// </remarks>
		[Register ("SMOOTH")]
		public static global::Com.Here.Sdk.Animation.KeyframeInterpolationMode Smooth {
			get {
				// Same pattern as Linear: the field is read again and wrapped on every access.
				const string __id = "SMOOTH.Lcom/here/sdk/animation/KeyframeInterpolationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.KeyframeInterpolationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// <para>No interpolation.</para>
		/// </summary>
		/// <remarks>
		/// <para>No interpolation. No intermediate points are computed. The values of the frames change and remain constant until the next key-frame is reached, at which point the attribute values change again.</para>
		/// </remarks>
		[Register ("STEP")]
		public static global::Com.Here.Sdk.Animation.KeyframeInterpolationMode Step {
			get {
				// Same pattern as Linear: the field is read again and wrapped on every access.
				const string __id = "STEP.Lcom/here/sdk/animation/KeyframeInterpolationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.KeyframeInterpolationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='KeyframeInterpolationMode']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// "value.I" is the JNI name and type of the int field called value on the Java
				// enum. Its meaning is not defined in this file.
				const string __id = "value.I";

				// The try/finally has an empty finally block, so no cleanup happens here.
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			// Writes to the Java enum constant itself. Every user of that constant sees the
			// change, not just this wrapper.
			set {
				const string __id = "value.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Internal, so instances come only from Java: through Linear, Smooth, Step, ValueOf or
		/// Values.
		/// </summary>
		internal KeyframeInterpolationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this type to the Java class. All static field, instance field and method lookups
		/// in this class go through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/KeyframeInterpolationMode", typeof (KeyframeInterpolationMode));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Returns the enum constant of this type with the specified name.</para>
		/// </summary>
		/// <returns>
		/// <para>Throws <c>IllegalArgumentException</c> if the specified name is invalid.</para>
		/// </returns>
		/// <param name="name">
		/// <para>The name of the enum constant to be returned.</para>
		/// </param>
		/// <remarks>
		/// <para>Returns the enum constant of this type with the specified name.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='KeyframeInterpolationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/KeyframeInterpolationMode;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.KeyframeInterpolationMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/KeyframeInterpolationMode;";
			// The Java string is a local reference. It is deleted in the finally block even when
			// valueOf throws, for example IllegalArgumentException for an unknown name.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Names match exactly as declared in Java. ValueOf("SMOOTH") gives the same
				// constant as Smooth; "smooth" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.KeyframeInterpolationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
		/// </summary>
		/// <returns>
		/// <para>An array containing the constants of this enum type, in the order they are declared.</para>
		/// </returns>
		/// <remarks>
		/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='KeyframeInterpolationMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/animation/KeyframeInterpolationMode;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.KeyframeInterpolationMode[] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/animation/KeyframeInterpolationMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Ownership of the returned array reference passes to GetArray, so the array is
				// not deleted separately here.
				return (KeyframeInterpolationMode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.KeyframeInterpolationMode));
			} finally {
			}
		}
	}
}
