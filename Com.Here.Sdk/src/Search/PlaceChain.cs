/*
 * Wraps a Java object whose string id is a public Java field, so it is read and written directly
 * rather than through getter methods. The public constructor creates a new Java object from an id,
 * and the internal one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceChain']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceChain", DoNotGenerateAcw=true)]
	public sealed class PlaceChain : global::Java.Lang.Object, global::Java.Interop.IJavaPeerable
	{
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.RegisterType()")]
		internal PlaceChain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/search/PlaceChain", typeof (PlaceChain));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceChain']/constructor[@name='PlaceChain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceChain (string? id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// A handle already set here means this wrapper is being bound to an existing Java
			// object, so no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle has bound the new object to this wrapper, so the
				// constructor step works on the right peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceChain']/field[@name='id']"
		[global::Android.Runtime.Register ("id")]
		public string? Id {
			// Reads the Java field on every access, so changes made by Java code show up here;
			// nothing is cached.
			get {
				// Field keys are the field name, a dot, and its JNI type.
				var __v = _members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores the value into the Java field through a temporary local reference. The
				// field keeps its own reference, so the local one is deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
