/*
 * Wraps the Java MapMarkerAnimation class and its two nested types, so .NET code can build a
 * marker animation from a MapItemKeyFrameTrack and read the error code an InstantiationException
 * carries. Each of the three types sends its calls through its own static _members table, which
 * finds Java classes, constructors, methods and fields by JNI name and signature strings. The
 * public constructor creates a new Java object and then binds its handle to the managed wrapper,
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
	/// <para>An animation tuned for marker animations. The default easing function is set to linear easing. </para>
	/// <para>MapMarkerAnimation can be created from a MapItemKeyFrameTrack for PositionProperty. If a track of different type is given, an InstantiationException with MapMarkerAnimation.InstantiationErrorCode.INCOMPATIBLE_TRACK error code is thrown. </para>
	/// <para><para>See: </para><para> MapMarker2DModel#createAnimation </para><para> com.here.sdk.mapview.MapItemModel#animate </para></para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/animation/MapMarkerAnimation
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/animation/MapMarkerAnimation", DoNotGenerateAcw=true)]
	public sealed class MapMarkerAnimation : NativeBase {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table that every other
		/// member of this type uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's member table, so calls made through Java.Lang.Object
		/// resolve against the MapMarkerAnimation Java class rather than a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and which
		/// managed type this wrapper stands for. Both read _members, so they always agree with
		/// class_ref.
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
		/// argument says whether the wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		internal MapMarkerAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs MapMarkerAnimation from a MapItemKeyFrameTrack. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", "")]
		public unsafe MapMarkerAnimation (global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack track) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object has already been bound to this
			// wrapper, so returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack for the constructor call. A null track is passed
				// as a null Java reference and is not rejected on the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
				// StartCreateInstance returns a local reference to the new Java object, and
				// SetHandle binds it to this wrapper and takes over that reference.
				// FinishCreateInstance then completes construction with the same signature and
				// arguments. These three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack;)V", this, __args);
			} finally {
				// Only the raw handle of track was copied into __args, so the track wrapper is
				// kept alive until every JNI call above has returned, including when one of them
				// throws.
				GC.KeepAlive(track);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name. Static field initializers run before the type
		/// is first used, so it is ready before any member above reads it even though it is
		/// declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapMarkerAnimation", typeof (MapMarkerAnimation));

		/// <summary>
		/// <para>Instantiation Error codes of MapMarkerAnimation. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {

			/// <java-name>
			/// INCOMPATIBLE_TRACK
			/// </java-name>
			[Register ("INCOMPATIBLE_TRACK")]
			public static global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode IncompatibleTrack {
				// Reads the Java enum constant again on every access. GetObject takes over the
				// returned local reference and returns the managed wrapper for it.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("INCOMPATIBLE_TRACK.Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("value")]
			public int Value {
				// The key "value.I" names the Java field value with JNI type I, which is int, so
				// the number comes straight from the Java constant.
				get {
					const string __id = "value.I";

					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				}

				// Writes to the field of the Java enum constant itself. Java enum constants are
				// single shared instances, so every holder of IncompatibleTrack sees the new
				// number.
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
			/// Used when a constant coming from Java has to be wrapped, as happens to the results
			/// of IncompatibleTrack, ValueOf and Values.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapMarkerAnimation.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode ValueOf (string name)
			{
				// Copies name into a new Java string and holds it as a local reference. The
				// finally block deletes that reference whether valueOf returns or throws. The
				// lookup uses the Java constant name, for example "INCOMPATIBLE_TRACK".
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The key joins the method name and its JNI signature with a dot. It finds the
					// static valueOf, which takes a String and returns this enum type.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapMarkerAnimation.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode[] Values ()
			{
				// Calls the Java values() method, and GetArray copies the result into a new
				// managed array of wrappers. TransferLocalRef lets GetArray release the local
				// reference to the Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;", null);
				return (global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode", typeof (InstantiationErrorCode));
		}
		/// <summary>
		/// <para>This exception is thrown when MapMarkerAnimation instance cannot be created. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/animation/MapMarkerAnimation$InstantiationException
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/animation/MapMarkerAnimation$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {

			/// <summary>
			/// <para>Instantiation Error code </para>
			/// </summary>
			/// <java-name>
			/// error
			/// </java-name>
			[Register ("error")]
			public global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode Error {
				// Reads the Java error field and returns the managed wrapper for whichever enum
				// constant is stored there.
				get {
					const string __id = "error.Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;";
					try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// ToLocalJniHandle makes a temporary local reference to the value's Java object
				// for SetValue. The finally block deletes it afterwards, and the Java field keeps
				// its own reference to the constant.
				set {
					const string __id = "error.Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;";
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
			/// side and brought across JNI.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapMarkerAnimation.InstantiationException']/constructor[@name='MapMarkerAnimation.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.MapMarkerAnimation.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Animation.MapMarkerAnimation.InstantiationErrorCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, a handle that is already bound means no new Java
				// exception object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// ((object) this).GetType() gives the runtime type to the creation logic.
					// Because the class is sealed, that type is always InstantiationException.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/MapMarkerAnimation$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps the error wrapper alive until the JNI calls finish, because __args
					// holds only its raw handle.
					global::System.GC.KeepAlive (error);
				}
			}

			/// <summary>
			/// Member table for the Java exception class. Error, class_ref and the constructor all
			/// resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapMarkerAnimation$InstantiationException", typeof (InstantiationException));
		}
	}
}
