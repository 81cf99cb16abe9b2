/*
 * Connects the Java MapView.OnReadyListener interface with .NET in both directions.
 * IOnReadyListener is the managed form of the interface. IOnReadyListenerInvoker wraps a Java
 * object that implements it, so managed code can call onMapViewReady through a cached JNI method
 * ID; its static n_OnMapViewReady is the entry Java uses to reach a managed implementation.
 * IOnReadyListenerImplementor is a Java-visible object whose OnMapViewReady raises a plain
 * EventHandler with a stored sender, which is how MapView's Ready event gets a listener to
 * register.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview
{
	public partial class MapView
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/interface[@name='MapView.OnReadyListener']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$OnReadyListener", "", "Com.Here.Sdk.Mapview.MapView/IOnReadyListenerInvoker")]
		public interface IOnReadyListener : IJavaObject {
			/// <summary>
			/// The third Register argument names the invoker method that hands the runtime a native
			/// callback delegate when a managed class implements this interface for Java.
			/// </summary>
			[global::Android.Runtime.Register ("onMapViewReady", "()V", "GetOnMapViewReadyHandler:Com.Here.Sdk.Mapview.MapView/IOnReadyListenerInvoker, Here4AndroidBinding")]
			void OnMapViewReady ();
		}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$OnReadyListener", DoNotGenerateAcw=true)]
		internal class IOnReadyListenerInvoker : Java.Lang.Object, IOnReadyListener {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$OnReadyListener", typeof (IOnReadyListenerInvoker));

			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object is not an instance of the interface before
				// the base constructor takes ownership of it; the exception message names the
				// object's real Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapView.OnReadyListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnReadyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Fetches the object's concrete class rather than the interface, so later
				// GetMethodID lookups resolve against the implementation; the local reference is
				// dropped once a global one is kept in class_ref, which Dispose deletes.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onMapViewReady;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is built on the first request and cached in the static field, so
			/// repeated registrations reuse one instance and it stays reachable.
			/// </summary>
			static Delegate GetOnMapViewReadyHandler ()
			{
				if (cb_onMapViewReady == null)
					cb_onMapViewReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMapViewReady);
				return cb_onMapViewReady;
			}

			static void n_OnMapViewReady (IntPtr jnienv, IntPtr native__this)
			{
				// The Java 'this' is borrowed (DoNotTransfer), leaving its reference with the JNI
				// caller, and the managed implementation's OnMapViewReady then runs.
				global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMapViewReady ();
			}
#pragma warning restore 0169

			IntPtr id_onMapViewReady;
			public void OnMapViewReady ()
			{
				// Resolved on the first call and cached per invoker instance; later calls skip the
				// lookup.
				if (id_onMapViewReady == IntPtr.Zero)
					id_onMapViewReady = JNIEnv.GetMethodID (class_ref, "onMapViewReady", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onMapViewReady);
			}

		}

		[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapView_OnReadyListenerImplementor")]
		internal sealed class IOnReadyListenerImplementor : global::Java.Lang.Object, IOnReadyListener {
			object sender;

			public global::System.EventHandler? Handler;

			public IOnReadyListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapView_OnReadyListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java object is allocated first, and its no-argument constructor runs only
				// once this managed object holds the handle; sender is what each raised event
				// reports.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMapViewReady ()
			{
				// Copying Handler to a local means a handler removed between the null check and
				// the call cannot turn into a null invocation; with no handler attached the call
				// does nothing.
				global::System.EventHandler? __h = Handler;
				if (__h != null)
					__h (this.sender, new global::System.EventArgs ());
			}

			internal static bool __IsEmpty (global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor value)
			{
				// Passed to EventHelper when a Ready handler is removed: true means no handler is
				// left, and MapView then clears its ready listener.
				return value.Handler == null;
			}
		}

	}
}
