/*
 * Presents a Java TransitTransport to .NET with three string fields, two Color fields and a
 * TransitMode field, all read and written through JNI on each access. String properties are
 * converted with JNIEnv.GetString and JNIEnv.NewString. Object properties go through GetObject<T>
 * and ToLocalJniHandle. The constructor turns its three strings into Java string references up
 * front, passes them together with the object handles as six JNI arguments, and releases
 * everything in one finally block. Every field and constructor lookup goes through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>
	/// Transport information that is used to describe how a journey will take place. 
	/// Applies to all direct transport modes and the transport vehicle that is being 
	/// used for a section.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/TransitTransport
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitTransport", DoNotGenerateAcw=true)]
	public sealed partial class TransitTransport : global::Java.Lang.Object {
		/// <summary>
		/// <para>The category of the specific transport mode.</para>
		/// </summary>
		/// <java-name>
		/// category
		/// </java-name>
		[Register ("category")]
		public string Category {
			get {
				// Builds a .NET string from the Java string in the field; TransferLocalRef lets
				// GetString release the local reference. Because .NET strings are immutable, a
				// change must go through the setter to reach the Java field.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("category.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a new Java string from value as a local reference. It is deleted in
				// finally after the field has taken its own reference.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("category.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The line color of the vehicle transporting the route.</para>
		/// </summary>
		/// <java-name>
		/// color
		/// </java-name>
		[Register ("color")]
		public global::Com.Here.Sdk.Core.Color Color {
			get {
				// Color is the SDK's own wrapper type, not a platform color type. Its local
				// reference is owned and released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Color> (_members.InstanceFields.GetObjectValue ("color.Lcom/here/sdk/core/Color;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("color.Lcom/here/sdk/core/Color;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The headsign name of the transport mode.</para>
		/// </summary>
		/// <java-name>
		/// headsign
		/// </java-name>
		[Register ("headsign")]
		public string Headsign {
			get {
				// Reads the headsign field the same way as Category. Only the key differs, so a
				// wrong name in it fails at run time.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("headsign.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("headsign.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The transit mode of the transport.</para>
		/// </summary>
		/// <java-name>
		/// mode
		/// </java-name>
		[Register ("mode")]
		public global::Com.Here.Sdk.Routing.TransitMode Mode {
			get {
				// TransitMode is read as an object reference. The value therefore arrives as a
				// wrapper of the Java object held in the field, not as a numeric value.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitMode> (_members.InstanceFields.GetObjectValue ("mode.Lcom/here/sdk/routing/TransitMode;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mode.Lcom/here/sdk/routing/TransitMode;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The transport name of the transport mode.</para>
		/// </summary>
		/// <java-name>
		/// name
		/// </java-name>
		[Register ("name")]
		public string Name {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The line text color of the vehicle transporting the route.</para>
		/// </summary>
		/// <java-name>
		/// textColor
		/// </java-name>
		[Register ("textColor")]
		public global::Com.Here.Sdk.Core.Color TextColor {
			get {
				// This reads the textColor field, separate from Color above. The constructor takes
				// textColor before color, so mixing the two up there swaps them.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Color> (_members.InstanceFields.GetObjectValue ("textColor.Lcom/here/sdk/core/Color;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textColor.Lcom/here/sdk/core/Color;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The JNI class handle taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java TransitTransport handle. transfer tells the base whether it now
		/// owns that reference.
		/// </summary>
		internal TransitTransport (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds every field key and the constructor signature in this class to the Java class path
		/// named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitTransport", typeof (TransitTransport));

		/// <summary>
		/// <para>The transit transport information of a route. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/TransitMode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;Lcom/here/sdk/core/Color;)V", "")]
		public unsafe TransitTransport (global::Com.Here.Sdk.Routing.TransitMode mode, string name, string category, string headsign, global::Com.Here.Sdk.Core.Color textColor, global::Com.Here.Sdk.Core.Color color) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A six-argument signature in the order TransitMode, three Strings, two Colors.
			// __args[0] to __args[5] must follow exactly this order.
			const string __id = "(Lcom/here/sdk/routing/TransitMode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;Lcom/here/sdk/core/Color;)V";
			// A nonzero handle means a Java peer already exists, so no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The Java strings are created before the try block. Each is a local reference that
			// the finally block deletes once the constructor call has returned.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_category = global::Android.Runtime.JNIEnv.NewString (category);
			IntPtr native_headsign = global::Android.Runtime.JNIEnv.NewString (headsign);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// Slots 1 to 3 hold name, category and headsign. For example, swapping native_name
				// and native_headsign would store each text in the other's field, and the
				// signature cannot catch it because both are Java strings.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_category);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_headsign);
				// textColor goes to slot 4 and color to slot 5, following the parameter order
				// rather than the order of the properties above.
				__args [4] = new global::Java.Interop.JniArgumentValue ((textColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textColor).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				// Creates the Java object, binds it to this wrapper with SetHandle, then finishes
				// construction with the same six arguments.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the three string local references. They were never wrapped, so nothing
				// else would release them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_category);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headsign);
				// Keeps the three object arguments reachable until the JNI calls finish. The
				// strings need no KeepAlive because their Java references were created here and do
				// not depend on the managed strings.
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (textColor);
				global::System.GC.KeepAlive (color);
			}
		}

	}
}
