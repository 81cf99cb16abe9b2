/*
 * Exposes the Java IconProviderError enum to managed code, with each instance wrapping a reference
 * to one Java enum constant. The static properties read those constants from Java on every access,
 * Value reads and writes the constant's int field, and ValueOf and Values call the enum's static
 * lookup methods. Every field and method is resolved through the static _members table by JNI name
 * and signature strings, so those strings must stay in step with the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/IconProviderError", DoNotGenerateAcw=true)]
	public sealed partial class IconProviderError : Java.Lang.Enum {
		/// <summary>
		/// JNI handle of the Java IconProviderError class, taken from _members and hiding the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime the member table that every field and method access below goes
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both derive from _members, so the Java class and
		/// managed type they report always match.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.IconProviderError.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected  override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.IconProviderError.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/field[@name='ICON_HANDLING_FAILED']"
		[Register ("ICON_HANDLING_FAILED")]
		public static global::Com.Here.Sdk.Mapview.IconProviderError IconHandlingFailed {
			get {
				// Fetched over JNI on each read, with no caching; through TransferLocalRef, the
				// wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProviderError> (_members.StaticFields.GetObjectValue ("ICON_HANDLING_FAILED.Lcom/here/sdk/mapview/IconProviderError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/field[@name='ICON_NOT_FOUND']"
		[Register ("ICON_NOT_FOUND")]
		public static global::Com.Here.Sdk.Mapview.IconProviderError IconNotFound {
			get {
				// The text before the dot is the Java field name and the text after it is the JNI
				// descriptor of the field's type; a mismatch only fails at runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProviderError> (_members.StaticFields.GetObjectValue ("ICON_NOT_FOUND.Lcom/here/sdk/mapview/IconProviderError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/field[@name='INVALID_STATE']"
		[Register ("INVALID_STATE")]
		public static global::Com.Here.Sdk.Mapview.IconProviderError InvalidState {
			get {
				// Each access makes its own JNI call, so store the result when it is needed
				// repeatedly.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProviderError> (_members.StaticFields.GetObjectValue ("INVALID_STATE.Lcom/here/sdk/mapview/IconProviderError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// The write goes to the Java enum constant itself, so every holder of that
					// constant sees the new value.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal IconProviderError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name here must match the Java class, since every lookup in this type is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/IconProviderError", typeof (IconProviderError));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/IconProviderError;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.IconProviderError ValueOf (string? name)
		{
			// Deleted in the finally block, so the Java string's local reference is freed even if
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A name with no matching constant makes Java's Enum.valueOf throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/IconProviderError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProviderError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProviderError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/mapview/IconProviderError;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.IconProviderError[] Values ()
		{
			try {
				// Java returns a fresh array on each call; GetArray turns it into a new managed
				// array of wrappers and releases the Java array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/IconProviderError;", null);
				return (global::Com.Here.Sdk.Mapview.IconProviderError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.IconProviderError));
			} finally {
			}
		}

	}
}
