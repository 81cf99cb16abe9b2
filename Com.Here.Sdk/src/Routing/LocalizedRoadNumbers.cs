/*
 * Wraps the Java LocalizedRoadNumbers class for managed code. Items reads and writes the Java list
 * field directly, while DefaultValue and GetPreferredValueForLocales call Java methods that return
 * strings. Lookups go through the static _members table, keyed by the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/LocalizedRoadNumbers", DoNotGenerateAcw=true)]
	public sealed class LocalizedRoadNumbers : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("items")]
		public global::System.Collections.IList Items {
			get {
				// Returns the Java list field as a non-generic IList through
				// JavaList.FromJniHandle, which takes over the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("items.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is turned into a local Java list reference and stored in the
				// field; finally deletes the temporary reference even if setting fails.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("items.Ljava/util/List;", this, new JniObjectReference (native_value));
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

		internal LocalizedRoadNumbers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocalizedRoadNumbers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper; otherwise it
			// creates the Java object with its no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe string DefaultValue {
			[global::Android.Runtime.Register ("getDefaultValue", "()Ljava/lang/String;", "")]
			get {
				try {
					// Each read calls the Java getter getDefaultValue again and converts its Java
					// string result to a managed string.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getPreferredValueForLocales", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public unsafe string GetPreferredValueForLocales (global::System.Collections.Generic.IList<global::Java.Util.Locale> p0)
		{
			// The locale list is converted to a local Java list reference for the call, and
			// finally deletes it; KeepAlive keeps p0 reachable until then.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Util.Locale>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method receives the locale list and returns a string, which is
				// converted here and its local reference released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPreferredValueForLocales.(Ljava/util/List;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/LocalizedRoadNumbers", typeof (LocalizedRoadNumbers));
	}
}
