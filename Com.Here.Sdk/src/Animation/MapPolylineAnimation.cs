/*
 * Wraps the Java MapPolylineAnimation class and its two nested types, so .NET code can build a
 * polyline animation from a MapItemKeyFrameTrack and read the error code an InstantiationException
 * carries. Each of the three types resolves members through its own static _members table, which
 * looks up Java classes, constructors, methods and fields by JNI name and signature strings. The
 * public constructor creates a new Java object before binding its handle to the managed wrapper,
 * while the internal constructors adopt a Java object that already exists. InstantiationErrorCode
 * mirrors a Java enum whose constants and int field are read from Java on each access, and
 * InstantiationException holds one such constant in its Java error field.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Animation
{
	/// <summary>
	/// <para>An animation tuned for polyline animations. The default easing function is set to linear easing. </para>
	/// <para>MapPolylineAnimation can be created from a MapItemKeyFrameTrack for GeometryStrokeTrimProperty. If a track of different type is given, an InstantiationException with InstantiationErrorCode.INCOMPATIBLE_TRACK error code is thrown. </para>
	/// <para><para>See: </para><para> MapPolylineAnimation#createAppearAnimation </para></para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/animation/MapPolylineAnimation
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/animation/MapPolylineAnimation", DoNotGenerateAcw=true)]
	public sealed class MapPolylineAnimation : NativeBase {

		/// <summary>
		/// JNI handle of the MapPolylineAnimation Java class, read from this type's own _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the member table for this Java class, so calls made through
		/// Java.Lang.Object resolve against MapPolylineAnimation and not against a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// stands for. Both come from _members, so they always match class_ref.
		/// </summary>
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

		/// <summary>
		/// Adopts a Java object that already exists and runs no Java constructor. The transfer
		/// argument says whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal MapPolylineAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs MapPolylineAnimation from a MapItemKeyFrameTrack. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", "")]
		public unsafe MapPolylineAnimation (global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack track) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists and the constructor must not
			// create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null track becomes a null Java reference. No managed check rejects it.
				__args [0] = new JniArgumentValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
				// Creation happens in three steps: StartCreateInstance returns a local reference
				// to the new object, SetHandle binds that reference to this wrapper and takes it
				// over, and FinishCreateInstance completes construction with the same signature
				// and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", this, __args);
			} finally {
				// __args holds only the raw handle of track, so the track wrapper is kept alive
				// until the JNI calls have returned or thrown.
				GC.KeepAlive(track);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name. It is a static initializer, so it is set
		/// before any member above first runs, despite being declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapPolylineAnimation", typeof (MapPolylineAnimation));

		/// <summary>
		/// <para>Instantiation Error codes of MapPolylineAnimation. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {

			/// <java-name>
			/// INCOMPATIBLE_TRACK
			/// </java-name>
			[Register ("INCOMPATIBLE_TRACK")]
			public static global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode IncompatibleTrack {
				// Fetches the Java constant on every access. GetObject takes over the local
				// reference and returns its managed wrapper.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("INCOMPATIBLE_TRACK.Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("value")]
			public int Value {
				// "value.I" selects the Java field value with JNI type int, and the number is
				// returned as is.
				get {
					const string __id = "value.I";

					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				}

				// Writes into the shared Java enum constant, so the change is visible to every
				// holder of that constant.
				set {
					const string __id = "value.I";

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

			/// <summary>
			/// Called when wrapping constants that come back from Java through GetObject or
			/// GetArray.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapPolylineAnimation.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode ValueOf (string name)
			{
				// The Java string for name is a local reference that the finally block deletes on
				// both the return path and the throw path. The lookup uses the constant name, for
				// example "INCOMPATIBLE_TRACK".
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The method key is the name and the JNI signature joined by a dot. The
					// result's local reference is handed to GetObject.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapPolylineAnimation.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode[] Values ()
			{
				// Calls Java values() and copies the returned Java array into a new managed array.
				// TransferLocalRef lets GetArray release the Java array reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;", null);
				return (global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode", typeof (InstantiationErrorCode));
		}
		/// <summary>
		/// <para>This exception is thrown when MapPolylineAnimation instance cannot be created. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/animation/MapPolylineAnimation$InstantiationException
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/animation/MapPolylineAnimation$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {

			/// <summary>
			/// <para>Instantiation Error code </para>
			/// </summary>
			/// <java-name>
			/// error
			/// </java-name>
			[Register ("error")]
			public global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode Error {
				// Returns the managed wrapper for the enum constant stored in the Java error
				// field.
				get {
					const string __id = "error.Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;";
					try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// A temporary local reference to the value's Java object is created only for
				// SetValue and deleted in the finally block. The Java field holds its own
				// reference.
				set {
					const string __id = "error.Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;";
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

			/// <summary>
			/// Wraps a Java exception object that already exists, such as one thrown on the Java
			/// side.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapPolylineAnimation.InstantiationException']/constructor[@name='MapPolylineAnimation.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.MapPolylineAnimation.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Animation.MapPolylineAnimation.InstantiationErrorCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An exception object that is already bound is left as it is, and no second Java
				// object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// Because the class is sealed, ((object) this).GetType() always yields
					// InstantiationException for the creation logic.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/MapPolylineAnimation$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps the error wrapper alive while its raw handle sits in __args, so the
					// JNI calls still see a live object.
					global::System.GC.KeepAlive (error);
				}
			}

			/// <summary>
			/// Member table for the Java exception class, shared by Error, class_ref and the
			/// constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapPolylineAnimation$InstantiationException", typeof (InstantiationException));
		}
	}
}
