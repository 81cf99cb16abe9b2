/*
 * Wraps the Java LocalizedRoadNumber, which holds a localized number, a route type and a cardinal
 * direction, for managed code. The three properties read and write the Java object's fields
 * directly through JNI. The public constructor creates the Java object from a localized number and
 * a route type. TextWithDirection calls a Java getter that returns a string. All field and method
 * lookups use the static _members table, named after the Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/LocalizedRoadNumber", DoNotGenerateAcw=true)]
	public sealed class LocalizedRoadNumber : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("direction")]
		public global::Com.Here.Sdk.Core.CardinalDirection Direction {
			get {
				// The key is the Java field name plus its JNI type signature; GetObject takes over
				// the returned local reference when it wraps the CardinalDirection.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.CardinalDirection> (_members.InstanceFields.GetObjectValue ("direction.Lcom/here/sdk/core/CardinalDirection;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a temporary local reference, which finally deletes after the
				// field is set; the Java field still holds the object, because it stores its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("direction.Lcom/here/sdk/core/CardinalDirection;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("localizedNumber")]
		public global::Com.Here.Sdk.Core.LocalizedText LocalizedNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText> (_members.InstanceFields.GetObjectValue ("localizedNumber.Lcom/here/sdk/core/LocalizedText;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as Direction: convert, set the field, then free the temporary local
				// reference even if setting fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("localizedNumber.Lcom/here/sdk/core/LocalizedText;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("routeType")]
		public global::Com.Here.Sdk.Core.RouteType RouteType {
			get {
				// Each get reads the routeType field from the Java object again; nothing is cached
				// on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.RouteType> (_members.InstanceFields.GetObjectValue ("routeType.Lcom/here/sdk/core/RouteType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("routeType.Lcom/here/sdk/core/RouteType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps an existing Java object.
		/// </summary>
		internal LocalizedRoadNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/LocalizedText;Lcom/here/sdk/core/RouteType;)V", "")]
		public unsafe LocalizedRoadNumber (global::Com.Here.Sdk.Core.LocalizedText localizedNumber, global::Com.Here.Sdk.Core.RouteType routeType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments go to Java as null references; the order must match the
				// signature: localized number, then route type. This constructor does not set
				// direction.
				__args [0] = new JniArgumentValue ((localizedNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localizedNumber).Handle);
				__args [1] = new JniArgumentValue ((routeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) routeType).Handle);
				JniObjectReference o;

				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/LocalizedText;Lcom/here/sdk/core/RouteType;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/LocalizedText;Lcom/here/sdk/core/RouteType;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has used their raw
				// handles.
				GC.KeepAlive (localizedNumber);
				GC.KeepAlive (routeType);
			}
		}

		public unsafe string TextWithDirection {
			[global::Android.Runtime.Register ("getTextWithDirection", "()Ljava/lang/String;", "")]
			get {
				try {
					// Calls the Java getter getTextWithDirection and converts its Java string
					// result to a managed string, releasing the local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTextWithDirection.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/LocalizedRoadNumber", typeof (LocalizedRoadNumber));
	}
}
