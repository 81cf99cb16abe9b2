/*
 * Forwards two calls that each take an Android Context to static methods on a Java class; the type
 * has no instance behaviour of its own. Both methods pass the context's JNI handle through the
 * shared _members table, and nothing shown here enforces an order between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	// Metadata.xml XPath class reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PlatformUtilsInitializer;']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/PlatformUtilsInitializer", DoNotGenerateAcw=true)]
	public sealed class PlatformUtilsInitializer : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PlatformUtilsInitializer;']/method[@jni-signature='(Landroid/content/Context;)V']"
		[Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference (IntPtr.Zero) rather than
				// rejected on the C# side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps the managed context wrapper reachable until the Java call has returned or
				// thrown, so a collection cannot release its handle while the call still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PlatformUtilsInitializer;']/method[@jni-signature='(Landroid/content/Context;)V']"
		[Register ("startAsyncPathLoader", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartAsyncPathLoader (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as Initialize: one slot holding the context handle, or zero for
				// null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startAsyncPathLoader.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the Java class and the IDs of both static methods, keyed by their
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/PlatformUtilsInitializer", typeof (PlatformUtilsInitializer));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this type.</summary>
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
		/// The only constructor wraps an existing Java reference, so C# code has no public way to
		/// create an instance and uses the static methods.
		/// </summary>
		internal PlatformUtilsInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
