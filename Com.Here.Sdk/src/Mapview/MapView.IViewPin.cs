/*
 * Binds the Java MapView.ViewPin interface: a pin with an anchor point and geographic coordinates
 * that can be read, replaced or unpinned. IViewPin is the managed interface that MapView.PinView
 * returns and MapView.ViewPins lists. IViewPinInvoker wraps a Java object implementing it,
 * forwarding each property access and Unpin through JNI with method IDs cached per instance. The
 * static n_ methods go the other way, so Java can read or set the properties of a managed
 * implementation or call its Unpin. Each Java call acts on the live Java object; the wrapper
 * caches no property values.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview
{
	public partial class MapView
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/interface[@name='MapView.ViewPin']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$ViewPin", "", "Com.Here.Sdk.Mapview.MapView/IViewPinInvoker")]
		public interface IViewPin : IJavaObject {
			/// <summary>
			/// The getter and setter are registered separately, each with its own Java name, JNI
			/// signature and handler, so a managed implementation can serve both accessors to Java.
			/// </summary>
			global::Com.Here.Sdk.Core.Anchor2D AnchorPoint {
				[global::Android.Runtime.Register ("getAnchorPoint", "()Lcom/here/sdk/core/Anchor2D;", "GetGetAnchorPointHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, Here4AndroidBinding")]
				get;
				[global::Android.Runtime.Register ("setAnchorPoint", "(Lcom/here/sdk/core/Anchor2D;)V", "GetSetAnchorPoint_Lcom_here_sdk_core_Anchor2D_Handler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, Here4AndroidBinding")]
				set;
			}

			/// <summary>
			/// Same pairing as AnchorPoint, for a GeoCoordinates value mapped to getGeoCoordinates
			/// and setGeoCoordinates.
			/// </summary>
			global::Com.Here.Sdk.Core.GeoCoordinates GeoCoordinates {
				[global::Android.Runtime.Register ("getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "GetGetGeoCoordinatesHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, Here4AndroidBinding")]
				get;
				[global::Android.Runtime.Register ("setGeoCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V", "GetSetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, Here4AndroidBinding")]
				set;
			}

			/// <summary>
			/// Takes no arguments and returns nothing; the ()V signature must stay in step with the
			/// Java method.
			/// </summary>
			[global::Android.Runtime.Register ("unpin", "()V", "GetUnpinHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, Here4AndroidBinding")]
			void Unpin ();
		}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$ViewPin", DoNotGenerateAcw=true)]
		internal class IViewPinInvoker : Java.Lang.Object, IViewPin {

			/// <summary>
			/// Shared peer data for the interface type; java_class_ref reads the interface class
			/// from it for the instance check in Validate.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$ViewPin", typeof (IViewPinInvoker));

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

			public static global::Com.Here.Sdk.Mapview.MapView.IViewPin? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against the interface class before the base constructor takes
				// it; any Java object not implementing the interface throws InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapView.ViewPin"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IViewPinInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Method IDs in this wrapper are looked up against class_ref, the object's own
				// class, which is held as a global reference until Dispose deletes it.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_getAnchorPoint;
#pragma warning disable 0169
			static Delegate GetGetAnchorPointHandler ()
			{
				// Built once and cached; the _JniMarshal_PP_L shape means no arguments and an
				// object result.
				if (cb_getAnchorPoint == null)
					cb_getAnchorPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnchorPoint);
				return cb_getAnchorPoint;
			}

			static IntPtr n_GetAnchorPoint (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads AnchorPoint on the managed implementation and returns a new local
				// reference to the result for the JNI caller.
				return JNIEnv.ToLocalJniHandle (__this.AnchorPoint);
			}
#pragma warning restore 0169

			static Delegate? cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
#pragma warning disable 0169
			static Delegate GetSetAnchorPoint_Lcom_here_sdk_core_Anchor2D_Handler ()
			{
				if (cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ == null)
					cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnchorPoint_Lcom_here_sdk_core_Anchor2D_);
				return cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
			}

			static void n_SetAnchorPoint_Lcom_here_sdk_core_Anchor2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The incoming Anchor2D reference is borrowed; the wrapper made from it is
				// assigned to the managed AnchorPoint setter.
				global::Com.Here.Sdk.Core.Anchor2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.AnchorPoint = p0;
			}
#pragma warning restore 0169

			IntPtr id_getAnchorPoint;
			IntPtr id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
			public unsafe global::Com.Here.Sdk.Core.Anchor2D AnchorPoint {
				get {
					if (id_getAnchorPoint == IntPtr.Zero)
						id_getAnchorPoint = JNIEnv.GetMethodID (class_ref, "getAnchorPoint", "()Lcom/here/sdk/core/Anchor2D;");
					// Each read calls Java getAnchorPoint; the wrapper takes over the returned
					// local reference, and the null-forgiving operator assumes Java returned an
					// object.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (JNIEnv.CallObjectMethod (Handle, id_getAnchorPoint), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ == IntPtr.Zero)
						id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ = JNIEnv.GetMethodID (class_ref, "setAnchorPoint", "(Lcom/here/sdk/core/Anchor2D;)V");
					// The new value's handle goes into a one-element stack array for
					// CallVoidMethod; a null value yields a Java null.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_, __args);
				}
			}

			static Delegate? cb_getGeoCoordinates;
#pragma warning disable 0169
			static Delegate GetGetGeoCoordinatesHandler ()
			{
				if (cb_getGeoCoordinates == null)
					cb_getGeoCoordinates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeoCoordinates);
				return cb_getGeoCoordinates;
			}

			static IntPtr n_GetGeoCoordinates (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same route as n_GetAnchorPoint, for the GeoCoordinates property.
				return JNIEnv.ToLocalJniHandle (__this.GeoCoordinates);
			}
#pragma warning restore 0169

			static Delegate? cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
			static Delegate GetSetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
			{
				if (cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
					cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
				return cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
			}

			static void n_SetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java argument is wrapped as GeoCoordinates without taking ownership and then
				// assigned through the managed setter.
				global::Com.Here.Sdk.Core.GeoCoordinates p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.GeoCoordinates = p0;
			}
#pragma warning restore 0169

			IntPtr id_getGeoCoordinates;
			IntPtr id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
			public unsafe global::Com.Here.Sdk.Core.GeoCoordinates GeoCoordinates {
				get {
					if (id_getGeoCoordinates == IntPtr.Zero)
						id_getGeoCoordinates = JNIEnv.GetMethodID (class_ref, "getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;");
					// Calls Java getGeoCoordinates on every read; the wrapper owns and releases
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (JNIEnv.CallObjectMethod (Handle, id_getGeoCoordinates), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == IntPtr.Zero)
						id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNIEnv.GetMethodID (class_ref, "setGeoCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The setter passes the value's handle as the single argument to
					// setGeoCoordinates.
					JNIEnv.CallVoidMethod  (Handle, id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_, __args);
				}
			}

			static Delegate? cb_unpin;
#pragma warning disable 0169
			static Delegate GetUnpinHandler ()
			{
				// The delegate for Unpin has the no-argument, void-result shape.
				if (cb_unpin == null)
					cb_unpin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unpin);
				return cb_unpin;
			}

			static void n_Unpin (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Unpin ();
			}
#pragma warning restore 0169

			IntPtr id_unpin;
			public void Unpin ()
			{
				// The unpin method ID is cached on the first call; the call itself passes no
				// arguments.
				if (id_unpin == IntPtr.Zero)
					id_unpin = JNIEnv.GetMethodID (class_ref, "unpin", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_unpin);
			}

		}
	}
}
