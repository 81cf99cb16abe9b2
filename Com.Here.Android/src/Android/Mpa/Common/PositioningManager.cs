/*
 * Wraps a Java positioning-manager object so managed code can read its position, speed and state,
 * start and stop location updates, and register position listeners. Each member looks up a JNI
 * method or field id on first use, stores it in a static field and calls through JNIEnv on the
 * wrapped Handle, or on class_ref for static members. Returned Java references are turned into
 * managed wrappers with GetObject. Callbacks run the other way: Java calls the invoker's static n_
 * methods, which wrap the raw handles and forward to a managed IOnPositionChangedListener, and the
 * implementor turns those calls into EventHandler invocations. The nested LocationMethod and
 * LocationStatus classes expose Java enum constants read from static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Common
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this class, because
	/// the Java class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/common/PositioningManager", DoNotGenerateAcw=true)]
	public sealed class PositioningManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle that FindClass fills on the first read of class_ref; zero until
		/// then.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every lookup in this class, for instance and static members alike, resolves method ids
		/// against this class; the ref overload lets repeated reads reuse the handle cached in
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/common/PositioningManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds to, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type that goes with ThresholdClass, so the base class can tell this exact
		/// binding type from a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PositioningManager); }
		}

		/// <summary>
		/// Used by GetObject when it wraps an existing Java reference; transfer decides whether the
		/// new wrapper takes over the reference it is handed or leaves it with the caller.
		/// </summary>
		internal PositioningManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method id for getAverageSpeed; zero means it has not been looked up yet, and once
		/// set it is reused by every later read.
		/// </summary>
		static IntPtr id_getAverageSpeed;
		public unsafe double AverageSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getAverageSpeed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAverageSpeed", "()D", "GetGetAverageSpeedHandler")]
			get {
				// Looked up only on the first read; the "()D" signature means no arguments and a
				// double result, which must match CallDoubleMethod below.
				if (id_getAverageSpeed == IntPtr.Zero)
					id_getAverageSpeed = JNIEnv.GetMethodID (class_ref, "getAverageSpeed", "()D");
				try {

					// The double comes straight from the Java method on this object's Handle, with
					// no conversion or range check on the managed side.
					return JNIEnv.CallDoubleMethod  (Handle, id_getAverageSpeed);
				} finally {
				}
			}
		}

		/// <summary>
		/// Id for the no-argument hasValidPosition; the one-argument overload further down keeps
		/// its own id because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_hasValidPosition;
		public unsafe bool HasValidPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='hasValidPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasValidPosition", "()Z", "GetHasValidPositionHandler")]
			get {
				// "()Z" is a boolean result with no arguments, which is why CallBooleanMethod is
				// used.
				if (id_hasValidPosition == IntPtr.Zero)
					id_hasValidPosition = JNIEnv.GetMethodID (class_ref, "hasValidPosition", "()Z");
				try {

					// Asks the Java object without naming a location method;
					// InvokeHasValidPosition below passes one explicitly.
					return JNIEnv.CallBooleanMethod  (Handle, id_hasValidPosition);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method id for getInstance, cached like the instance ids but looked up with
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// There is no Java object to call on before this runs, so the call goes to class_ref
		/// rather than Handle.
		/// </summary>
		public static unsafe PositioningManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/here/android/mpa/common/PositioningManager;", "GetGetInstanceHandler")]
			get {
				// GetStaticMethodID is needed here; an instance lookup would not find a static
				// method.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/here/android/mpa/common/PositioningManager;");
				try {
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then releases it; a null Java result gives a null managed value.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method id for isActive, looked up on first read.
		/// </summary>
		static IntPtr id_isActive;
		public unsafe bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='isActive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				// Same "()Z" pattern as HasValidPosition but a different Java method.
				if (id_isActive == IntPtr.Zero)
					id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
				try {

					// Reports the Java object's state as is; nothing on the managed side tracks
					// whether Start or Stop ran.
					return JNIEnv.CallBooleanMethod  (Handle, id_isActive);
				} finally {
				}
			}
		}

		/// <summary>
		/// Id for getLastKnownPosition, kept apart from getPosition's id even though both have the
		/// same signature, since they name different Java methods.
		/// </summary>
		static IntPtr id_getLastKnownPosition;
		public unsafe global::Com.Here.Android.Mpa.Common.GeoPosition LastKnownPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getLastKnownPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastKnownPosition", "()Lcom/here/android/mpa/common/GeoPosition;", "GetGetLastKnownPositionHandler")]
			get {
				// The result type in the signature must name GeoPosition exactly or the lookup
				// fails.
				if (id_getLastKnownPosition == IntPtr.Zero)
					id_getLastKnownPosition = JNIEnv.GetMethodID (class_ref, "getLastKnownPosition", "()Lcom/here/android/mpa/common/GeoPosition;");
				try {
					// The returned local reference is taken over by the new GeoPosition wrapper; a
					// null Java result gives null here.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoPosition> (JNIEnv.CallObjectMethod  (Handle, id_getLastKnownPosition), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method id for getPosition, cached on first read.
		/// </summary>
		static IntPtr id_getPosition;
		public unsafe global::Com.Here.Android.Mpa.Common.GeoPosition Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPosition", "()Lcom/here/android/mpa/common/GeoPosition;", "GetGetPositionHandler")]
			get {
				// Same signature as getLastKnownPosition; only the method name differs.
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/here/android/mpa/common/GeoPosition;");
				try {
					// Converted the same way as LastKnownPosition: GetObject with
					// TransferLocalRef, so the wrapper owns the reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoPosition> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.android.mpa.common']/interface[@name='PositioningManager.OnPositionChangedListener']"
		[Register ("com/here/android/mpa/common/PositioningManager$OnPositionChangedListener", "", "Com.Here.Android.Mpa.Common.PositioningManager/IOnPositionChangedListenerInvoker")]
		public interface IOnPositionChangedListener : IJavaObject, IDisposable {
	
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/interface[@name='PositioningManager.OnPositionChangedListener']/method[@name='onPositionFixChanged' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.LocationMethod'] and parameter[2][@type='com.here.android.mpa.common.PositioningManager.LocationStatus']]"
			[Register ("onPositionFixChanged", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;Lcom/here/android/mpa/common/PositioningManager$LocationStatus;)V", "GetOnPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_Handler:Com.Here.Android.Mpa.Common.PositioningManager/IOnPositionChangedListenerInvoker, HereLibDroid")]
			void OnPositionFixChanged (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/interface[@name='PositioningManager.OnPositionChangedListener']/method[@name='onPositionUpdated' and count(parameter)=3 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.LocationMethod'] and parameter[2][@type='com.here.android.mpa.common.GeoPosition'] and parameter[3][@type='boolean']]"
			[Register ("onPositionUpdated", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;Lcom/here/android/mpa/common/GeoPosition;Z)V", "GetOnPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_ZHandler:Com.Here.Android.Mpa.Common.PositioningManager/IOnPositionChangedListenerInvoker, HereLibDroid")]
			void OnPositionUpdated (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.GeoPosition p1, bool p2);
		}
		/// <summary>
		/// Wraps a Java object that implements the listener interface but was not created from
		/// managed code, so managed callers can invoke its two methods through JNI; Java-to-managed
		/// calls go through the static n_ methods instead.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/common/PositioningManager$OnPositionChangedListener", DoNotGenerateAcw=true)]
		internal class IOnPositionChangedListenerInvoker : global::Java.Lang.Object, IOnPositionChangedListener {

			/// <summary>
			/// Global reference to the runtime class of this particular Java object, not the
			/// interface; inside this class it hides the outer static class_ref, so the method-id
			/// lookups below resolve against the object's own class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed view of handle as the listener interface, with transfer deciding
			/// who releases the reference.
			/// </summary>
			public static IOnPositionChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPositionChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the listener
			/// interface is rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the object's real Java class, which helps tell which
				// wrong object reached this point.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.common.PositioningManager.OnPositionChangedListener"));
				// The handle is returned unchanged so the call can sit inline in the base(...)
				// argument list.
				return handle;
			}

			/// <summary>
			/// Frees the global class reference made in the constructor.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below keeps a second Dispose from
				// deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class releases the object handle itself, after the class reference is
				// gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Returns the per-object class instead of a shared static one, because each wrapped
			/// object may belong to a different implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type itself as the managed binding type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPositionChangedListenerInvoker); }
			}

			/// <summary>
			/// Validate has already checked the handle by the time this body runs.
			/// </summary>
			public IOnPositionChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields only a local reference, which becomes invalid once the
				// current JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it lasts for the life of this wrapper; Dispose
				// deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed callback; built once and shared by every
			/// invoker instance.
			/// </summary>
			static Delegate cb_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_;
#pragma warning disable 0169
			/// <summary>
			/// This getter is named in the Register attribute on the interface method, which is how
			/// the runtime finds the callback when it registers the native method.
			/// </summary>
			static Delegate GetOnPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_Handler ()
			{
				// The Action type has four IntPtr parameters: JNI environment, the Java this, and
				// the two enum arguments.
				if (cb_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_ == null)
					cb_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_);
				// The same delegate is returned on every call, so it stays alive while Java can
				// still call it.
				return cb_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_;
			}

			/// <summary>
			/// Entry point Java calls when onPositionFixChanged runs on a Java object bound to a
			/// managed listener.
			/// </summary>
			static void n_OnPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer is used because the references belong to the calling Java frame;
				// the wrappers must not release them.
				IOnPositionChangedListener __this = global::Java.Lang.Object.GetObject<IOnPositionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to whatever managed object implements the interface, for example an
				// IOnPositionChangedListenerImplementor.
				__this.OnPositionFixChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because it is looked up against this object's own
			/// class_ref.
			/// </summary>
			IntPtr id_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_;
			public unsafe void OnPositionFixChanged (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1)
			{
				// Lookup happens on the first managed call for this instance.
				if (id_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_ == IntPtr.Zero)
					id_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_ = JNIEnv.GetMethodID (class_ref, "onPositionFixChanged", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;Lcom/here/android/mpa/common/PositioningManager$LocationStatus;)V");
				// The two slots follow the Java signature order: [0] the LocationMethod, [1] the
				// LocationStatus.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A void call, so nothing comes back; exceptions thrown on the Java side surface
				// through JNIEnv.
				JNIEnv.CallVoidMethod  (Handle, id_onPositionFixChanged_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_PositioningManager_LocationStatus_, __args);
			}

			/// <summary>
			/// Cached delegate for the onPositionUpdated callback, shared by all instances.
			/// </summary>
			static Delegate cb_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of OnPositionUpdated and used the same way as the
			/// fix-changed handler getter.
			/// </summary>
			static Delegate GetOnPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_ZHandler ()
			{
				// The last parameter is bool, not IntPtr, because "Z" in the signature is a
				// primitive boolean that JNI passes by value.
				if (cb_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z == null)
					cb_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z);
				return cb_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z;
			}

			/// <summary>
			/// Java entry point for onPositionUpdated; p2 arrives as a plain bool and needs no
			/// wrapping.
			/// </summary>
			static void n_OnPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				// DoNotTransfer again, since Java still owns the incoming references.
				IOnPositionChangedListener __this = global::Java.Lang.Object.GetObject<IOnPositionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The position handle is wrapped as GeoPosition without taking ownership.
				global::Com.Here.Android.Mpa.Common.GeoPosition p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoPosition> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPositionUpdated (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance id, resolved against this object's class.
			/// </summary>
			IntPtr id_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z;
			public unsafe void OnPositionUpdated (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.GeoPosition p1, bool p2)
			{
				// Looked up on the first managed call for this instance.
				if (id_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z == IntPtr.Zero)
					id_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z = JNIEnv.GetMethodID (class_ref, "onPositionUpdated", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;Lcom/here/android/mpa/common/GeoPosition;Z)V");
				// Three slots in signature order: [0] LocationMethod, [1] GeoPosition, [2] the
				// boolean flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Calls the Java listener with the packed arguments and returns nothing.
				JNIEnv.CallVoidMethod  (Handle, id_onPositionUpdated_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_Lcom_here_android_mpa_common_GeoPosition_Z, __args);
			}

			/// <summary>
			/// Class reference for the listener interface itself, found once when the type is
			/// initialized and used only by Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/here/android/mpa/common/PositioningManager$OnPositionChangedListener");
		}
		/// <summary>
		/// Carries the two arguments of a fix-change callback to EventHandler subscribers.
		/// </summary>
		public class PositionFixChangedEventArgs : global::System.EventArgs {
		
			/// <summary>
			/// Stores both values as given; null is not checked.
			/// </summary>
			public PositionFixChangedEventArgs (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		
			/// <summary>
			/// Location method from the callback, read through P0.
			/// </summary>
			global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0;
			public global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod P0 {
				get { return p0; }
			}
		
			/// <summary>
			/// Location status from the callback, read through P1.
			/// </summary>
			global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1;
			public global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the three arguments of a position-update callback to EventHandler subscribers.
		/// </summary>
		public class PositionUpdatedEventArgs : global::System.EventArgs {
		
			/// <summary>
			/// Stores the values as given with no checks.
			/// </summary>
			public PositionUpdatedEventArgs (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.GeoPosition p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		
			/// <summary>
			/// Location method reported with the update.
			/// </summary>
			global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0;
			public global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod P0 {
				get { return p0; }
			}
		
			/// <summary>
			/// Position reported with the update, as wrapped by the callback path.
			/// </summary>
			global::Com.Here.Android.Mpa.Common.GeoPosition p1;
			public global::Com.Here.Android.Mpa.Common.GeoPosition P1 {
				get { return p1; }
			}
		
			/// <summary>
			/// Boolean third argument of onPositionUpdated, passed through unchanged.
			/// </summary>
			bool p2;
			public bool P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Managed listener backed by a Java class registered under this mono/ name, so it can be
		/// handed to Java as an OnPositionChangedListener; each Java callback becomes a call to one
		/// of the two handler fields.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/here/android/mpa/common/PositioningManager_OnPositionChangedListenerImplementor")]
		internal sealed class IOnPositionChangedListenerImplementor : Java.Lang.Object, global::Com.Here.Android.Mpa.Common.PositioningManager.IOnPositionChangedListener {
		
			/// <summary>
			/// Object passed as the sender argument to every handler this implementor calls.
			/// </summary>
			object sender;
		
			/// <summary>
			/// StartCreateInstance creates the Java peer with its no-argument constructor before
			/// the managed body runs, and the wrapper takes over that local reference.
			/// </summary>
			public IOnPositionChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/android/mpa/common/PositioningManager_OnPositionChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes construction of the Java peer using the Handle that now exists; this
				// must come after the base constructor has run.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored after the Java peer exists; callbacks arriving before this line would see
				// a null sender.
				this.sender = sender;
			}
		

			/// <summary>
			/// Handler for fix-change callbacks; while it is null the callback does nothing.
			/// </summary>
			public global::System.EventHandler<global::Com.Here.Android.Mpa.Common.PositioningManager.PositionFixChangedEventArgs> OnPositionFixChangedHandler;
			public void OnPositionFixChanged (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus p1)
			{
				// The field is read once into a local, so the null check and the call below see
				// the same delegate even if the field changes in between.
				var __h = OnPositionFixChangedHandler;
				if (__h != null)
					__h (this.sender, new global::Com.Here.Android.Mpa.Common.PositioningManager.PositionFixChangedEventArgs (p0, p1));
			}

			/// <summary>
			/// Handler for position-update callbacks; null means no subscriber.
			/// </summary>
			public global::System.EventHandler<global::Com.Here.Android.Mpa.Common.PositioningManager.PositionUpdatedEventArgs> OnPositionUpdatedHandler;
			public void OnPositionUpdated (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0, global::Com.Here.Android.Mpa.Common.GeoPosition p1, bool p2)
			{
				// Same single read as in OnPositionFixChanged, so check and call use the same
				// delegate.
				var __h = OnPositionUpdatedHandler;
				if (__h != null)
					__h (this.sender, new global::Com.Here.Android.Mpa.Common.PositioningManager.PositionUpdatedEventArgs (p0, p1, p2));
			}
		
			/// <summary>
			/// True only when both handler fields are null, meaning neither callback would reach
			/// any subscriber.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Here.Android.Mpa.Common.PositioningManager.IOnPositionChangedListenerImplementor value)
			{
				return value.OnPositionFixChangedHandler == null && value.OnPositionUpdatedHandler == null;
			}
		}
		
		/// <summary>
		/// Method id for addListener, which takes a Java WeakReference that holds the listener, not
		/// the listener itself.
		/// </summary>
		static IntPtr id_addListener_Ljava_lang_ref_WeakReference_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='java.lang.ref.WeakReference&lt;? extends com.here.android.mpa.common.PositioningManager.OnPositionChangedListener&gt;']]"
		[Register ("addListener", "(Ljava/lang/ref/WeakReference;)V", "")]
		public unsafe void AddListener (global::Java.Lang.Ref.WeakReference p0)
		{
			// The signature names only WeakReference; the generic element type is not part of the
			// JNI signature.
			if (id_addListener_Ljava_lang_ref_WeakReference_ == IntPtr.Zero)
				id_addListener_Ljava_lang_ref_WeakReference_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Ljava/lang/ref/WeakReference;)V");
			try {
				// One slot holding the WeakReference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_addListener_Ljava_lang_ref_WeakReference_, __args);
			} finally {
				// Keeps the managed p0 reachable until the JNI call returns, so its Java reference
				// is not released during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Method id for getLocationMethod.
		/// </summary>
		static IntPtr id_getLocationMethod;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getLocationMethod' and count(parameter)=0]"
		[Register ("getLocationMethod", "()Lcom/here/android/mpa/common/PositioningManager$LocationMethod;", "")]
		public global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod GetLocationMethod ()
		{
			// Looked up on first call and reused afterwards.
			if (id_getLocationMethod == IntPtr.Zero)
				id_getLocationMethod = JNIEnv.GetMethodID (class_ref, "getLocationMethod", "()Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
			try {
				// Returns the current method as a LocationMethod wrapper that owns the returned
				// local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (JNIEnv.CallObjectMethod  (Handle, id_getLocationMethod), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method id for getLocationStatus, which takes a LocationMethod and returns a
		/// LocationStatus.
		/// </summary>
		static IntPtr id_getLocationStatus_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='getLocationStatus' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.LocationMethod']]"
		[Register ("getLocationStatus", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Lcom/here/android/mpa/common/PositioningManager$LocationStatus;", "")]
		public unsafe global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus GetLocationStatus (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0)
		{
			// The signature carries both the argument and the result type, and both must match the
			// Java declaration.
			if (id_getLocationStatus_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ == IntPtr.Zero)
				id_getLocationStatus_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ = JNIEnv.GetMethodID (class_ref, "getLocationStatus", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
			try {
				// One slot carrying the method whose status is asked for.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The status wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (JNIEnv.CallObjectMethod  (Handle, id_getLocationStatus_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0 stays reachable until the call finishes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Id for the one-argument hasValidPosition, kept apart from the no-argument id above.
		/// </summary>
		static IntPtr id_hasValidPosition_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='hasValidPosition' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.LocationMethod']]"
		[Register ("hasValidPosition", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Z", "")]
		public unsafe bool InvokeHasValidPosition (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0)
		{
			// "(...)Z": one LocationMethod argument, boolean result.
			if (id_hasValidPosition_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ == IntPtr.Zero)
				id_hasValidPosition_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ = JNIEnv.GetMethodID (class_ref, "hasValidPosition", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Z");
			try {
				// One slot for the location method being checked.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Unlike the HasValidPosition property, this asks about the one method passed in.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasValidPosition_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Method id for removeListener, which takes the listener object directly, whereas
		/// addListener takes a WeakReference.
		/// </summary>
		static IntPtr id_removeListener_Lcom_here_android_mpa_common_PositioningManager_OnPositionChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.OnPositionChangedListener']]"
		[Register ("removeListener", "(Lcom/here/android/mpa/common/PositioningManager$OnPositionChangedListener;)V", "")]
		public unsafe void RemoveListener (global::Com.Here.Android.Mpa.Common.PositioningManager.IOnPositionChangedListener p0)
		{
			// Looked up on first call.
			if (id_removeListener_Lcom_here_android_mpa_common_PositioningManager_OnPositionChangedListener_ == IntPtr.Zero)
				id_removeListener_Lcom_here_android_mpa_common_PositioningManager_OnPositionChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/here/android/mpa/common/PositioningManager$OnPositionChangedListener;)V");
			try {
				// The listener goes into the single slot as a Java object reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lcom_here_android_mpa_common_PositioningManager_OnPositionChangedListener_, __args);
			} finally {
				// Keeps p0 reachable until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Method id for start with one LocationMethod argument and a boolean result.
		/// </summary>
		static IntPtr id_start_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.PositioningManager.LocationMethod']]"
		[Register ("start", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Z", "")]
		public unsafe bool Start (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod p0)
		{
			// Looked up on first call and reused afterwards.
			if (id_start_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ == IntPtr.Zero)
				id_start_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/here/android/mpa/common/PositioningManager$LocationMethod;)Z");
			try {
				// One slot with the requested location method, such as LocationMethod.GpsNetwork.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns the Java method's boolean result unchanged.
				return JNIEnv.CallBooleanMethod  (Handle, id_start_Lcom_here_android_mpa_common_PositioningManager_LocationMethod_, __args);
			} finally {
				// Keeps p0 alive across the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Method id for the no-argument stop.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public void Stop ()
		{
			// Looked up on first call.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				// Void call on this object's Handle; no arguments are packed.
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			} finally {
			}
		}
		
		/// <summary>
		/// Wraps the Java enum of location methods; the four constants are read from Java static
		/// fields on each access.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/common/PositioningManager$LocationMethod", DoNotGenerateAcw=true)]
		public sealed class LocationMethod : global::Java.Lang.Enum {

			/// <summary>
			/// One static field id per constant, each looked up on the first read of its property
			/// and zero until then.
			/// </summary>
			static IntPtr GPS_jfieldId;
			static IntPtr GPS_NETWORK_jfieldId;
			static IntPtr NETWORK_jfieldId;
			static IntPtr NONE_jfieldId;
			/// <summary>
			/// Class handle for this nested enum, separate from the outer class's handle.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested class by its $-separated JNI name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/android/mpa/common/PositioningManager$LocationMethod", ref java_class_handle);
				}
			}

			/// <summary>
			/// Binds this wrapper to the enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LocationMethod); }
			}

			/// <summary>
			/// Used by GetObject when it wraps a constant returned from Java.
			/// </summary>
			internal LocationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Reads the Java GPS field.
			/// </summary>
			[global::Android.Runtime.Register ("GPS")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod Gps {
				get {
					// Only the field id is cached; the field value is fetched again on every read.
					if (GPS_jfieldId == IntPtr.Zero)
						GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS", "Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
					// GetStaticObjectField returns a new local reference to the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_jfieldId);
					// The wrapper takes over that local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java GPS_NETWORK field.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_NETWORK")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod GpsNetwork {
				get {
					// Same lazy field-id lookup as Gps.
					if (GPS_NETWORK_jfieldId == IntPtr.Zero)
						GPS_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_NETWORK", "Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
					// New local reference on each read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_NETWORK_jfieldId);
					// Ownership of the reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java NETWORK field.
			/// </summary>
			[global::Android.Runtime.Register ("NETWORK")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod Network {
				get {
					// Looked up on first read.
					if (NETWORK_jfieldId == IntPtr.Zero)
						NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK", "Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
					// Fetched on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_jfieldId);
					// Wrapped with TransferLocalRef like the other constants.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java NONE field.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod None {
				get {
					// Looked up on first read.
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
					// Fetched on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					// Wrapped the same way as the other constants.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method id for valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager.LocationMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/common/PositioningManager$LocationMethod;", "")]
			public static unsafe global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod ValueOf (string p0)
			{
				// Looked up on first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
				// Creates a Java string from p0 as a local reference that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The finally below frees the string even if the Java call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					// One slot holding the Java string.
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf wants the exact constant name, so "GPS_NETWORK" gives
					// the same constant as GpsNetwork, while a name matching no constant makes the
					// Java side throw.
					global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the string's local reference; without it each call would leave one
					// behind in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method id for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager.LocationMethod']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/android/mpa/common/PositioningManager$LocationMethod;", "")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod[] Values ()
			{
				// Looked up on first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/common/PositioningManager$LocationMethod;");
				try {
					// GetArray copies the returned Java array into a managed array, wrapping each
					// element as LocationMethod, and releases the array's local reference because
					// of TransferLocalRef.
					return (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationMethod));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java enum of location statuses; its three constants are read from static
		/// fields in the same way as LocationMethod.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/common/PositioningManager$LocationStatus", DoNotGenerateAcw=true)]
		public sealed class LocationStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Field ids for the three constants, each filled on the first read of its property.
			/// </summary>
			static IntPtr AVAILABLE_jfieldId;
			static IntPtr OUT_OF_SERVICE_jfieldId;
			static IntPtr TEMPORARILY_UNAVAILABLE_jfieldId;
			/// <summary>
			/// Class handle for this enum, filled by FindClass on first use.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested status class by its $-separated name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/android/mpa/common/PositioningManager$LocationStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Binds the wrapper to the status enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LocationStatus); }
			}

			/// <summary>
			/// Used by GetObject when it wraps a status returned from Java, for example by
			/// GetLocationStatus.
			/// </summary>
			internal LocationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Reads the Java AVAILABLE field.
			/// </summary>
			[global::Android.Runtime.Register ("AVAILABLE")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus Available {
				get {
					// Field id looked up on first read only.
					if (AVAILABLE_jfieldId == IntPtr.Zero)
						AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVAILABLE", "Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
					// Value fetched fresh as a local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVAILABLE_jfieldId);
					// The wrapper takes over the reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java OUT_OF_SERVICE field.
			/// </summary>
			[global::Android.Runtime.Register ("OUT_OF_SERVICE")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus OutOfService {
				get {
					// Looked up on first read.
					if (OUT_OF_SERVICE_jfieldId == IntPtr.Zero)
						OUT_OF_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_OF_SERVICE", "Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
					// Fetched on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_OF_SERVICE_jfieldId);
					// Wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java TEMPORARILY_UNAVAILABLE field.
			/// </summary>
			[global::Android.Runtime.Register ("TEMPORARILY_UNAVAILABLE")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus TemporarilyUnavailable {
				get {
					// Looked up on first read.
					if (TEMPORARILY_UNAVAILABLE_jfieldId == IntPtr.Zero)
						TEMPORARILY_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPORARILY_UNAVAILABLE", "Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
					// Fetched on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEMPORARILY_UNAVAILABLE_jfieldId);
					// Wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method id for this enum's valueOf(String), separate from LocationMethod's id.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager.LocationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/common/PositioningManager$LocationStatus;", "")]
			public static unsafe global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus ValueOf (string p0)
			{
				// Looked up on first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
				// Local Java string that this method owns and frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The finally releases the string whatever the outcome.
				try {
					JValue* __args = stackalloc JValue [1];
					// One slot holding the Java string.
					__args [0] = new JValue (native_p0);
					// The name must match a constant exactly; "AVAILABLE", for example, gives the
					// same constant as the Available property.
					global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method id for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.common']/class[@name='PositioningManager.LocationStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/android/mpa/common/PositioningManager$LocationStatus;", "")]
			public static global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus[] Values ()
			{
				// Looked up on first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/common/PositioningManager$LocationStatus;");
				try {
					// Copies the Java array into a managed LocationStatus array and releases the
					// array's local reference.
					return (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Common.PositioningManager.LocationStatus));
				} finally {
				}
			}
		}
	}
}
