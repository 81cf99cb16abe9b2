/*
 * Binds the Java class registered as com/here/sdk/mapview/MapMarker3D so managed code can create
 * and drive it. Every member forwards to the Java side through the static _members table, which
 * looks up Java constructors and methods by name plus JNI signature. Each constructor starts with
 * no handle, creates the Java object, attaches its reference to this wrapper and then finishes
 * construction. Each property getter and setter makes exactly one Java call, turns managed
 * wrappers into raw JNI references on the way in and wraps returned references on the way out. No
 * state is kept beyond the Java handle and the shared member table.
 */
namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to generate a Java callable wrapper, so
	/// the Java class named here must already exist with exactly this JNI name.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3D", DoNotGenerateAcw=true)]
	public sealed class MapMarker3D : NativeBase {
		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle resolved by
		/// _members for this Java class.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object; transfer
		/// states whether this wrapper takes ownership of that reference.
		/// </summary>
		internal MapMarker3D (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;DLcom/here/sdk/mapview/RenderSize$Unit;)V", "")]
		public unsafe MapMarker3D (global::Com.Here.Sdk.Core.GeoCoordinates? at, global::Com.Here.Sdk.Mapview.MapImage? image, double scale, global::Com.Here.Sdk.Mapview.RenderSize.Unit? unit) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this wrapper, so the body
			// returns to avoid creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Four argument slots on the stack, filled in the order of the JNI signature:
				// object, object, double, object.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null managed argument becomes a null JNI reference (zero), so Java receives
				// null rather than the call failing on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((at == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) at).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (scale);
				__args [3] = new global::Java.Interop.JniArgumentValue ((unit == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// Starts creating the Java object for this signature. The result is a local
				// reference that is owned only until SetHandle takes it over.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;DLcom/here/sdk/mapview/RenderSize$Unit;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, which replaces it
				// with its own reference; after this the handle is nonzero.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start call.
				// Changing the signature in one call and not the other would mismatch the Java
				// constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;DLcom/here/sdk/mapview/RenderSize$Unit;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles stay valid while JNI holds them as raw pointers; scale is a value and
				// needs no such guard.
				global::System.GC.KeepAlive (at);
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (unit);
			}
		}

		/// <summary>
		/// Creates a marker from a position and a model; it follows the same create, attach and
		/// finish sequence as the image constructor, with two arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;)V", "")]
		public unsafe MapMarker3D (global::Com.Here.Sdk.Core.GeoCoordinates? at, global::Com.Here.Sdk.Mapview.MapMarker3DModel? model) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((at == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) at).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((model == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (at);
				global::System.GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Same as the two-argument model constructor plus a scale, which is passed as a JNI double
		/// in the third slot.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;D)V", "")]
		public unsafe MapMarker3D (global::Com.Here.Sdk.Core.GeoCoordinates? at, global::Com.Here.Sdk.Mapview.MapMarker3DModel? model, double scale) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((at == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) at).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((model == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (scale);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;D)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;D)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (at);
				global::System.GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Model constructor with both scale and unit; the argument order must match the signature
		/// string, with the double third and the unit reference fourth.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;DLcom/here/sdk/mapview/RenderSize$Unit;)V", "")]
		public unsafe MapMarker3D (global::Com.Here.Sdk.Core.GeoCoordinates? at, global::Com.Here.Sdk.Mapview.MapMarker3DModel? model, double scale, global::Com.Here.Sdk.Mapview.RenderSize.Unit? unit) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((at == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) at).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((model == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (scale);
				__args [3] = new global::Java.Interop.JniArgumentValue ((unit == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;DLcom/here/sdk/mapview/RenderSize$Unit;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapMarker3DModel;DLcom/here/sdk/mapview/RenderSize$Unit;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (at);
				global::System.GC.KeepAlive (model);
				global::System.GC.KeepAlive (unit);
			}
		}

		/// <summary>
		/// One table shared by every instance, keyed by the JNI class name; each lookup string
		/// below is the method name, a dot and its JNI signature, and must match the Java class
		/// exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapMarker3D", typeof (MapMarker3D));

		/// <summary>
		/// Reads and writes the Java bearing as a double. Neither accessor checks the range on the
		/// managed side, so values are passed through and any limits belong to the Java
		/// implementation.
		/// </summary>
		public unsafe double Bearing {
			[global::Android.Runtime.Register ("getBearing", "()D", "")]
			get {
				try {
					// The abstract-method invoke performs a virtual call, so an override of
					// getBearing in the Java class would be the one that runs.
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getBearing.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBearing", "(D)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setBearing.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Position of the marker. The getter returns a new managed wrapper around the Java result,
		/// and the setter passes the wrapper's handle, or null when value is null.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates? Coordinates {
			[global::Android.Runtime.Register ("getCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCoordinates.()Lcom/here/sdk/core/GeoCoordinates;", this, null);
					// TransferLocalRef lets GetObject take over and release the returned local
					// reference; if Java returns null, the handle is zero and the result is null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
				} finally {
					// Keeps value alive until setCoordinates has returned, since only its raw
					// handle was passed to Java.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean flag read through isDepthCheckEnabled and written through setDepthCheckEnabled;
		/// the JNI type Z maps directly to bool.
		/// </summary>
		public unsafe bool DepthCheckEnabled {
			[global::Android.Runtime.Register ("isDepthCheckEnabled", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDepthCheckEnabled.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDepthCheckEnabled", "(Z)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setDepthCheckEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Metadata attached to the marker; the null handling and lifetime rules are the same as
		/// for Coordinates.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Metadata? Metadata {
			[global::Android.Runtime.Register ("getMetadata", "()Lcom/here/sdk/core/Metadata;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMetadata.()Lcom/here/sdk/core/Metadata;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Metadata> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMetadata", "(Lcom/here/sdk/core/Metadata;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setMetadata.(Lcom/here/sdk/core/Metadata;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Opacity as a double, forwarded unchanged; for example, setting 0.5 passes 0.5 to
		/// setOpacity with no clamping here.
		/// </summary>
		public unsafe double Opacity {
			[global::Android.Runtime.Register ("getOpacity", "()D", "")]
			get {
				try {
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getOpacity.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOpacity", "(D)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setOpacity.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Pitch as a double, read and written through getPitch and setPitch with no conversion.
		/// </summary>
		public unsafe double Pitch {
			[global::Android.Runtime.Register ("getPitch", "()D", "")]
			get {
				try {
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getPitch.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPitch", "(D)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setPitch.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag forwarded to isRenderInternalsEnabled and setRenderInternalsEnabled.
		/// </summary>
		public unsafe bool RenderInternalsEnabled {
			[global::Android.Runtime.Register ("isRenderInternalsEnabled", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRenderInternalsEnabled.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRenderInternalsEnabled", "(Z)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setRenderInternalsEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Roll as a double, read and written through getRoll and setRoll with no conversion.
		/// </summary>
		public unsafe double Roll {
			[global::Android.Runtime.Register ("getRoll", "()D", "")]
			get {
				try {
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getRoll.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRoll", "(D)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setRoll.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Current scale, the same quantity that some constructors accept; the setter passes any
		/// double straight to setScale.
		/// </summary>
		public unsafe double Scale {
			[global::Android.Runtime.Register ("getScale", "()D", "")]
			get {
				try {
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getScale.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setScale", "(D)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setScale.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Visibility ranges as a list. The getter wraps the returned Java List, and the setter
		/// converts the managed list into a Java List reference before the call.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMeasureRange?>? VisibilityRanges {
			[global::Android.Runtime.Register ("getVisibilityRanges", "()Ljava/util/List;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getVisibilityRanges.()Ljava/util/List;", this, null);
					// FromJniHandle wraps the Java list, with TransferLocalRef taking over the
					// returned local reference.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange?>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setVisibilityRanges", "(Ljava/util/List;)V", "")]
			set {
				// The conversion is done before the try block, so the finally block below always
				// has a handle to release, even when the Java call throws.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange?>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setVisibilityRanges.(Ljava/util/List;)V", this, __args);
				} finally {
					// Deletes the local reference created by ToLocalJniHandle after the call;
					// without this, repeated assignments would build up local references in the
					// current JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
