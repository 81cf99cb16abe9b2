/*
 * Managed code and Java share five map-render callbacks through IOnMapRenderListener, and
 * IOnMapRenderListenerInvoker is the wrapper used when the listener object lives in Java. The
 * invoker checks that a raw JNI handle implements the Java interface, keeps a global reference to
 * that object's runtime class, and forwards each interface method to Java through JNI. It looks up
 * each method ID on first use and caches it in the instance. The static handler getters and n_
 * methods run the other way: they turn a call arriving from Java into a call on the managed object
 * that the handle resolves to.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']"
	[Register ("com/here/android/mpa/mapping/OnMapRenderListener", "", "Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker")]
	public partial interface IOnMapRenderListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']/method[@name='onGraphicsDetached' and count(parameter)=0]"
		[Register ("onGraphicsDetached", "()V", "")]
		void OnGraphicsDetached ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']/method[@name='onPostDraw' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("onPostDraw", "(ZJ)V", "")]
		void OnPostDraw (bool p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']/method[@name='onPreDraw' and count(parameter)=0]"
		[Register ("onPreDraw", "()V", "")]
		void OnPreDraw ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']/method[@name='onRenderBufferCreated' and count(parameter)=0]"
		[Register ("onRenderBufferCreated", "()V", "")]
		void OnRenderBufferCreated ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/interface[@name='OnMapRenderListener']/method[@name='onSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSizeChanged", "(II)V", "")]
		void OnSizeChanged (int p0, int p1);

	}

	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/OnMapRenderListener", DoNotGenerateAcw=true)]
	internal class IOnMapRenderListenerInvoker : global::Java.Lang.Object, IOnMapRenderListener {

		/// <summary>
		/// Resolved once when the type is initialized; Validate uses it only for the instance
		/// check, while calls go through class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/here/android/mpa/mapping/OnMapRenderListener");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not the interface, so
		/// method IDs are resolved against the class that really implements them; it is released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnMapRenderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnMapRenderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong-typed object is rejected
		/// with InvalidCastException, naming both class names, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.mapping.OnMapRenderListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because the field is zeroed afterwards
		/// and a repeated Dispose finds IntPtr.Zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle must already refer to an object implementing the Java interface, or Validate
		/// throws.
		/// </summary>
		public IOnMapRenderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGraphicsDetached;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and reuses it afterwards; the same
		/// pattern repeats for every callback below.
		/// </summary>
		static Delegate GetOnGraphicsDetachedHandler ()
		{
			if (cb_onGraphicsDetached == null)
				cb_onGraphicsDetached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGraphicsDetached);
			return cb_onGraphicsDetached;
		}

		/// <summary>
		/// Resolves the Java object to its managed peer without taking ownership of the handle,
		/// then dispatches to that peer's implementation.
		/// </summary>
		static void n_OnGraphicsDetached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGraphicsDetached ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance rather than static because it is looked up on this object's own
		/// class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_onGraphicsDetached;
		public unsafe void OnGraphicsDetached ()
		{
			if (id_onGraphicsDetached == IntPtr.Zero)
				id_onGraphicsDetached = JNIEnv.GetMethodID (class_ref, "onGraphicsDetached", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onGraphicsDetached);
		}

		static Delegate cb_onPostDraw_ZJ;
#pragma warning disable 0169
		static Delegate GetOnPostDraw_ZJHandler ()
		{
			if (cb_onPostDraw_ZJ == null)
				cb_onPostDraw_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, long>) n_OnPostDraw_ZJ);
			return cb_onPostDraw_ZJ;
		}

		static void n_OnPostDraw_ZJ (IntPtr jnienv, IntPtr native__this, bool p0, long p1)
		{
			global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPostDraw (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPostDraw_ZJ;
		public unsafe void OnPostDraw (bool p0, long p1)
		{
			if (id_onPostDraw_ZJ == IntPtr.Zero)
				id_onPostDraw_ZJ = JNIEnv.GetMethodID (class_ref, "onPostDraw", "(ZJ)V");
			// Arguments are packed on the stack in signature order: OnPostDraw(true, 16) sends a
			// boolean true in slot 0 and a long 16 in slot 1, matching "(ZJ)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPostDraw_ZJ, __args);
		}

		static Delegate cb_onPreDraw;
#pragma warning disable 0169
		static Delegate GetOnPreDrawHandler ()
		{
			if (cb_onPreDraw == null)
				cb_onPreDraw = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPreDraw);
			return cb_onPreDraw;
		}

		static void n_OnPreDraw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPreDraw ();
		}
#pragma warning restore 0169

		IntPtr id_onPreDraw;
		public unsafe void OnPreDraw ()
		{
			if (id_onPreDraw == IntPtr.Zero)
				id_onPreDraw = JNIEnv.GetMethodID (class_ref, "onPreDraw", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPreDraw);
		}

		static Delegate cb_onRenderBufferCreated;
#pragma warning disable 0169
		static Delegate GetOnRenderBufferCreatedHandler ()
		{
			if (cb_onRenderBufferCreated == null)
				cb_onRenderBufferCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderBufferCreated);
			return cb_onRenderBufferCreated;
		}

		static void n_OnRenderBufferCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderBufferCreated ();
		}
#pragma warning restore 0169

		IntPtr id_onRenderBufferCreated;
		public unsafe void OnRenderBufferCreated ()
		{
			if (id_onRenderBufferCreated == IntPtr.Zero)
				id_onRenderBufferCreated = JNIEnv.GetMethodID (class_ref, "onRenderBufferCreated", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRenderBufferCreated);
		}

		static Delegate cb_onSizeChanged_II;
#pragma warning disable 0169
		static Delegate GetOnSizeChanged_IIHandler ()
		{
			if (cb_onSizeChanged_II == null)
				cb_onSizeChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnSizeChanged_II);
			return cb_onSizeChanged_II;
		}

		static void n_OnSizeChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSizeChanged_II;
		public unsafe void OnSizeChanged (int p0, int p1)
		{
			if (id_onSizeChanged_II == IntPtr.Zero)
				id_onSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSizeChanged_II, __args);
		}

		/// <summary>
		/// Gives the runtime the concrete class held in class_ref as the Java class this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMapRenderListenerInvoker); }
		}

	}

}
