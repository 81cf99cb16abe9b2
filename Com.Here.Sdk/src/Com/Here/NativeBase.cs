/*
 * Wraps a Java base class whose instances carry a long native handle and an optional disposer
 * object, giving managed code one peer object per Java instance. Every Java class and member
 * lookup for NativeBase goes through the static _members table. The Threshold properties report
 * the Java class and managed type that the interop runtime uses when it dispatches calls. The
 * protected (long, IDisposer) constructor creates the Java object. IDisposerInvoker wraps Java
 * objects that implement the nested Disposer interface, and NativeBaseInvoker is a concrete
 * subclass through which a Java reference can be wrapped as the otherwise abstract NativeBase.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;

namespace Com.Here {
	[global::Android.Runtime.Register ("com/here/NativeBase", DoNotGenerateAcw=true)]
	public abstract partial class NativeBase : global::Java.Lang.Object {

		/// <summary>
		/// Reads the JNI class handle from _members on each access rather than keeping a copy in
		/// this class.
		/// </summary>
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
			// Reports the statically registered Java class, whereas IDisposerInvoker reports the
			// concrete class of each wrapped instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected NativeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared lookup table for the Java NativeBase class; the constructor below resolves its
		/// JNI class and constructor ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/NativeBase", typeof (NativeBase));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here']/class[@name='NativeBase']"
		[global::Android.Runtime.Register ("com/here/NativeBase$Disposer", DoNotGenerateAcw=true)]
		internal partial class IDisposerInvoker : global::Java.Lang.Object, global::Com.Here.NativeBase.IDisposer {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped instance. It is created
			/// in the constructor, deleted in Dispose, and used by DisposeNative to resolve its
			/// method ID.
			/// </summary>
			IntPtr class_ref;

			public static new Com.Here.NativeBase.IDisposer GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Here.NativeBase.IDisposer> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a reference that does not
			/// implement the Java Disposer interface is rejected with InvalidCastException before
			/// any peer is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.NativeBase.Disposer"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose call
			/// skips the delete; the base class then releases the instance reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDisposerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets a local reference to the instance's class, promotes it to a global one that
				// outlives this call, and frees the local reference at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate, so the marshalling wrapper around n_DisposeNative_J is built once,
			/// on the first request.
			/// </summary>
			static Delegate? cb_disposeNative_J;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the Register attribute on IDisposer.DisposeNative, so Java
			/// calls to disposeNative on a managed implementation arrive in n_DisposeNative_J.
			/// </summary>
			static Delegate GetDisposeNative_JHandler ()
			{
				if (cb_disposeNative_J == null)
					cb_disposeNative_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_DisposeNative_J);
				return cb_disposeNative_J;
			}

			/// <summary>
			/// Entry point for calls from Java: finds the managed object behind native__this
			/// without taking over its reference, then forwards the long argument.
			/// </summary>
			static void n_DisposeNative_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Here.NativeBase.IDisposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DisposeNative (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID is cached per invoker on first use. It is looked up by name and by the
			/// (J)V signature, meaning one long in and no result.
			/// </summary>
			IntPtr id_disposeNative_J;
			public unsafe void DisposeNative (long p0)
			{
				if (id_disposeNative_J == IntPtr.Zero)
					id_disposeNative_J = JNIEnv.GetMethodID (class_ref, "disposeNative", "(J)V");
				// A single JValue on the stack carries the long argument, and CallVoidMethod
				// dispatches on the wrapped instance.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_disposeNative_J, __args);
			}

			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/NativeBase$Disposer", typeof (IDisposerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		[global::Android.Runtime.Register ("com/here/NativeBase$Disposer", "", "Com.Here.NativeBase/IDisposerInvoker")]
		protected internal partial interface IDisposer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {

			[global::Android.Runtime.Register ("disposeNative", "(J)V", "GetDisposeNative_JHandler:Com.Here.NativeBase/IDisposerInvoker, Here4AndroidBinding")]
			void DisposeNative (long p0);
		}

		/// <summary>
		/// Creates the Java object from the native handle and the disposer. A non-zero Handle on
		/// entry means a Java peer is already attached, so no new Java object is made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JLcom/here/NativeBase$Disposer;)V", "")]
		protected unsafe NativeBase (long nativeHandle, global::Com.Here.NativeBase.IDisposer? disposer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nativeHandle);
				// A null disposer is sent across as a null Java reference.
				__args [1] = new JniArgumentValue (disposer == null ? IntPtr.Zero : ((global::Java.Lang.Object) disposer).Handle);
				// StartCreateInstance returns a Java reference for the runtime type of this,
				// SetHandle makes this peer take over that local reference, and
				// FinishCreateInstance completes construction with the same two arguments. The
				// handle is bound between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLcom/here/NativeBase$Disposer;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLcom/here/NativeBase$Disposer;)V", this, __args);
			} finally {
				// Keeps the managed disposer reachable until the Java call has finished, because
				// only its raw handle sits in __args.
				global::System.GC.KeepAlive (disposer);
			}
		}
	}

	/// <summary>
	/// Concrete subclass registered under the same Java class, letting a Java reference be wrapped
	/// even though NativeBase is abstract; it adds nothing beyond its own peer-member table.
	/// </summary>
	[Register ("com/here/NativeBase", DoNotGenerateAcw = true)]
	internal class NativeBaseInvoker : Com.Here.NativeBase {
		public NativeBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to NativeBaseInvoker, so ThresholdType reports the invoker type while the Java
		/// class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/NativeBase", typeof (NativeBaseInvoker));
	}
}
