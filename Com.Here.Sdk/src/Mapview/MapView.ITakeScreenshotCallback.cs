/*
 * Binds the Java MapView.TakeScreenshotCallback interface, whose single method receives an Android
 * Bitmap. ITakeScreenshotCallback is the managed interface that MapView.TakeScreenshot accepts.
 * ITakeScreenshotCallbackInvoker wraps a Java object implementing it: calling OnScreenshotTaken on
 * the wrapper invokes the Java method with the bitmap's handle, and the static n_ method lets Java
 * call into a managed implementation, converting the incoming bitmap reference into a Bitmap
 * wrapper first.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview
{
	public partial class MapView
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/interface[@name='MapView.TakeScreenshotCallback']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$TakeScreenshotCallback", "", "Com.Here.Sdk.Mapview.MapView/ITakeScreenshotCallbackInvoker")]
		public interface ITakeScreenshotCallback : IJavaObject {
			/// <summary>
			/// The JNI signature (Landroid/graphics/Bitmap;)V fixes one object argument and no
			/// result; the handler name ties this member to the invoker's delegate factory.
			/// </summary>
			[global::Android.Runtime.Register ("onScreenshotTaken", "(Landroid/graphics/Bitmap;)V", "GetOnScreenshotTaken_Landroid_graphics_Bitmap_Handler:Com.Here.Sdk.Mapview.MapView/ITakeScreenshotCallbackInvoker, Here4AndroidBinding")]
			void OnScreenshotTaken (global::Android.Graphics.Bitmap p0);
		}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$TakeScreenshotCallback", DoNotGenerateAcw=true)]
		internal class ITakeScreenshotCallbackInvoker : Java.Lang.Object, ITakeScreenshotCallback {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$TakeScreenshotCallback", typeof (ITakeScreenshotCallbackInvoker));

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

			public static global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Type check against the interface class, made before the base constructor owns
				// the handle; a mismatch throws InvalidCastException naming both classes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapView.TakeScreenshotCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITakeScreenshotCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// class_ref holds a global reference to the object's own class for method lookups;
				// the temporary local reference is released right after.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onScreenshotTaken_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetOnScreenshotTaken_Landroid_graphics_Bitmap_Handler ()
			{
				// The cast to _JniMarshal_PPL_V matches the native shape: environment, this, one
				// object argument, void result.
				if (cb_onScreenshotTaken_Landroid_graphics_Bitmap_ == null)
					cb_onScreenshotTaken_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScreenshotTaken_Landroid_graphics_Bitmap_);
				return cb_onScreenshotTaken_Landroid_graphics_Bitmap_;
			}

			static void n_OnScreenshotTaken_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both the receiver and the bitmap are borrowed references, so neither wrapper
				// deletes them; the managed implementation gets a Bitmap wrapper, not a raw
				// handle.
				global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScreenshotTaken (p0);
			}
#pragma warning restore 0169

			IntPtr id_onScreenshotTaken_Landroid_graphics_Bitmap_;
			public unsafe void OnScreenshotTaken (global::Android.Graphics.Bitmap p0)
			{
				// The method ID is looked up once per invoker and reused on every later call.
				if (id_onScreenshotTaken_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_onScreenshotTaken_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onScreenshotTaken", "(Landroid/graphics/Bitmap;)V");
				// A one-slot JValue array on the stack carries the bitmap handle; no heap
				// allocation is made for the argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onScreenshotTaken_Landroid_graphics_Bitmap_, __args);
			}

		}
	}
}
