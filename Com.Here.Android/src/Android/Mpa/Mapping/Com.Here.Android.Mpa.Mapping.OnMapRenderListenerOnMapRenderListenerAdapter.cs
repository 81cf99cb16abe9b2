/*
 * OnMapRenderListenerOnMapRenderListenerAdapter binds the Java nested adapter class so managed
 * code can subclass it and override only the render callbacks it needs. Each callback is reachable
 * in two directions: Java calls enter through the static handler getters named in the Register
 * attributes and the n_ methods, which dispatch to the managed virtual method, while a managed
 * call to a method is sent to Java through JNI. When a managed subclass calls a base method, the
 * call is made nonvirtually on the Java adapter class so it reaches the adapter's own code rather
 * than bouncing back to the override. OnMapRenderListenerOnMapRenderListenerAdapterInvoker is the
 * concrete type for wrapping Java instances whose managed type would otherwise be abstract.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']"
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/OnMapRenderListener$OnMapRenderListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class OnMapRenderListenerOnMapRenderListenerAdapter : global::Java.Lang.Object, global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java adapter class on first access and caches it in java_class_handle
		/// through the ref argument, so later reads reuse the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/mapping/OnMapRenderListener$OnMapRenderListenerAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnMapRenderListenerOnMapRenderListenerAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; used by the invoker and by the
		/// runtime when a handle is surfaced to managed code.
		/// </summary>
		protected OnMapRenderListenerOnMapRenderListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/constructor[@name='OnMapRenderListener.OnMapRenderListenerAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OnMapRenderListenerOnMapRenderListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached once the base constructor returns, no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from that subclass's own
				// Java type, so Java-side calls to the callbacks reach the subclass overrides.
				if (GetType () != typeof (OnMapRenderListenerOnMapRenderListenerAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact adapter type gets here; it builds a plain instance of the Java
				// adapter class through its cached no-argument constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onGraphicsDetached;
#pragma warning disable 0169
		static Delegate GetOnGraphicsDetachedHandler ()
		{
			if (cb_onGraphicsDetached == null)
				cb_onGraphicsDetached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGraphicsDetached);
			return cb_onGraphicsDetached;
		}

		/// <summary>
		/// Dispatches to the managed virtual method, so a subclass override runs when Java invokes
		/// the callback.
		/// </summary>
		static void n_OnGraphicsDetached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGraphicsDetached ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static because it is always resolved on the same adapter class through class_ref.
		/// </summary>
		static IntPtr id_onGraphicsDetached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/method[@name='onGraphicsDetached' and count(parameter)=0]"
		[Register ("onGraphicsDetached", "()V", "GetOnGraphicsDetachedHandler")]
		public virtual unsafe void OnGraphicsDetached ()
		{
			if (id_onGraphicsDetached == IntPtr.Zero)
				id_onGraphicsDetached = JNIEnv.GetMethodID (class_ref, "onGraphicsDetached", "()V");
			try {
				// When the object's type is exactly ThresholdType the call is made virtually; for
				// a managed subclass, a virtual call would land back in the override and recurse,
				// so the adapter's own method is called nonvirtually, with its ID looked up on
				// each call in that branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGraphicsDetached);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGraphicsDetached", "()V"));
			} finally {
			}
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
			global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPostDraw (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onPostDraw_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/method[@name='onPostDraw' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("onPostDraw", "(ZJ)V", "GetOnPostDraw_ZJHandler")]
		public virtual unsafe void OnPostDraw (bool p0, long p1)
		{
			if (id_onPostDraw_ZJ == IntPtr.Zero)
				id_onPostDraw_ZJ = JNIEnv.GetMethodID (class_ref, "onPostDraw", "(ZJ)V");
			try {
				// Slot 0 holds the boolean and slot 1 the long, in the order of "(ZJ)V"; the same
				// array serves both the virtual and nonvirtual branch.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as OnGraphicsDetached: a virtual call for the exact type, and
				// a nonvirtual call on the adapter class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPostDraw_ZJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostDraw", "(ZJ)V"), __args);
			} finally {
			}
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
			global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPreDraw ();
		}
#pragma warning restore 0169

		static IntPtr id_onPreDraw;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/method[@name='onPreDraw' and count(parameter)=0]"
		[Register ("onPreDraw", "()V", "GetOnPreDrawHandler")]
		public virtual unsafe void OnPreDraw ()
		{
			if (id_onPreDraw == IntPtr.Zero)
				id_onPreDraw = JNIEnv.GetMethodID (class_ref, "onPreDraw", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPreDraw);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreDraw", "()V"));
			} finally {
			}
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
			global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderBufferCreated ();
		}
#pragma warning restore 0169

		static IntPtr id_onRenderBufferCreated;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/method[@name='onRenderBufferCreated' and count(parameter)=0]"
		[Register ("onRenderBufferCreated", "()V", "GetOnRenderBufferCreatedHandler")]
		public virtual unsafe void OnRenderBufferCreated ()
		{
			if (id_onRenderBufferCreated == IntPtr.Zero)
				id_onRenderBufferCreated = JNIEnv.GetMethodID (class_ref, "onRenderBufferCreated", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRenderBufferCreated);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRenderBufferCreated", "()V"));
			} finally {
			}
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
			global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onSizeChanged_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='OnMapRenderListener.OnMapRenderListenerAdapter']/method[@name='onSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSizeChanged", "(II)V", "GetOnSizeChanged_IIHandler")]
		public virtual unsafe void OnSizeChanged (int p0, int p1)
		{
			if (id_onSizeChanged_II == IntPtr.Zero)
				id_onSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "(II)V");
			try {
				// For OnSizeChanged(800, 600) slot 0 carries 800 and slot 1 carries 600, matching
				// "(II)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSizeChanged_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSizeChanged", "(II)V"), __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete subclass used when a Java adapter instance must be represented in managed code,
	/// since the abstract adapter cannot be instantiated itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/OnMapRenderListener$OnMapRenderListenerAdapter", DoNotGenerateAcw=true)]
	internal class OnMapRenderListenerOnMapRenderListenerAdapterInvoker : global::Com.Here.Android.Mpa.Mapping.OnMapRenderListenerOnMapRenderListenerAdapter {

		public OnMapRenderListenerOnMapRenderListenerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning this type keeps GetType() equal to ThresholdType for invoker instances, so
		/// their calls take the virtual path and reach whatever Java implementation the object
		/// really has.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OnMapRenderListenerOnMapRenderListenerAdapterInvoker); }
		}

	}

}
