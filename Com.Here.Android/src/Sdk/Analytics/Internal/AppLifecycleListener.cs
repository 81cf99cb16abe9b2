/*
 * Lets managed code either implement or call the Java abstract class AppLifecycleListener and its
 * two callbacks, OnEnterBackground and OnEnterForeground. A managed subclass gets a Java instance
 * of the Java class registered for that subclass. When Java calls either callback,
 * n_OnEnterBackground or n_OnEnterForeground finds the managed peer and runs its override. In the
 * other direction, CppProxy and AppLifecycleListenerInvoker wrap Java objects that already
 * implement the class and forward each managed call to Java over JNI. Method IDs and callback
 * delegates are created on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener']"
    [global::Android.Runtime.Register("com/here/sdk/analytics/internal/AppLifecycleListener", DoNotGenerateAcw=true)]
    public abstract class AppLifecycleListener : global::Java.Lang.Object {


        /// <summary>
        /// Holds the AppLifecycleListener class reference once FindClass has resolved it.
        /// AppLifecycleListenerInvoker inherits this slot and class_ref.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AppLifecycleListener", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AppLifecycleListener); }
        }

        /// <summary>
        /// Protected so that subclasses, including CppProxy and the invoker, can wrap an existing
        /// Java reference. The transfer argument sets who owns that reference.
        /// </summary>
        protected AppLifecycleListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener']/constructor[@name='AppLifecycleListener' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public AppLifecycleListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already bound, so constructing the peer does
            // not create a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // Because the class is abstract, GetType() is always a concrete subclass here.
                // This branch therefore creates the Java object from the Java class registered for
                // that subclass, using its no-argument constructor. SetHandle binds it before
                // FinishCreateInstance runs the constructor.
                if (GetType () != typeof (AppLifecycleListener)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Delegate that JNI uses for onEnterBackground. It is kept in a static field, so it is
        /// built once and stays referenced for as long as Java may call it.
        /// </summary>
        static Delegate cb_onEnterBackground;
#pragma warning disable 0169
        /// <summary>
        /// This is the connector named in the Register attribute on OnEnterBackground. When natives
        /// are registered, JNINativeWrapper.CreateDelegate wraps n_OnEnterBackground for use as the
        /// JNI entry point.
        /// </summary>
        static Delegate GetOnEnterBackgroundHandler ()
        {
            if (cb_onEnterBackground == null)
                cb_onEnterBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnterBackground);
            return cb_onEnterBackground;
        }

        /// <summary>
        /// Entry point for calls from Java, where native__this is the Java object. GetObject with
        /// DoNotTransfer maps that object to its managed peer without taking over the reference,
        /// and the call then dispatches to the subclass's override.
        /// </summary>
        static void n_OnEnterBackground (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Analytics.Internal.AppLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AppLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnEnterBackground ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener']/method[@name='onEnterBackground' and count(parameter)=0]"
        [Register ("onEnterBackground", "()V", "GetOnEnterBackgroundHandler")]
        public abstract void OnEnterBackground ();

        static Delegate cb_onEnterForeground;
#pragma warning disable 0169
        /// <summary>
        /// Foreground counterpart of GetOnEnterBackgroundHandler. It builds the delegate once and
        /// returns the cached one afterwards.
        /// </summary>
        static Delegate GetOnEnterForegroundHandler ()
        {
            if (cb_onEnterForeground == null)
                cb_onEnterForeground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnterForeground);
            return cb_onEnterForeground;
        }

        static void n_OnEnterForeground (IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java object back to its peer in the same way as n_OnEnterBackground, then
            // runs the managed OnEnterForeground.
            global::Com.Here.Sdk.Analytics.Internal.AppLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AppLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnEnterForeground ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener']/method[@name='onEnterForeground' and count(parameter)=0]"
        [Register ("onEnterForeground", "()V", "GetOnEnterForegroundHandler")]
        public abstract void OnEnterForeground ();

        /// <summary>
        /// Sealed wrapper for the nested Java class AppLifecycleListener$CppProxy. Its class_ref
        /// hides the outer one, so the method IDs below are resolved on the nested class.
        /// </summary>
        [global::Android.Runtime.Register ("com/here/sdk/analytics/internal/AppLifecycleListener$CppProxy", DoNotGenerateAcw=true)]
        public sealed class CppProxy : global::Com.Here.Sdk.Analytics.Internal.AppLifecycleListener {

            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AppLifecycleListener$CppProxy", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CppProxy); }
            }

            internal CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java destroy method on this proxy. The managed side does nothing else
            /// here, so the peer keeps its handle afterwards.
            /// </summary>
            static IntPtr id_destroy;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener.CppProxy']/method[@name='destroy' and count(parameter)=0]"
            [Register ("destroy", "()V", "")]
            public void Destroy ()
            {
                if (id_destroy == IntPtr.Zero)
                    id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
                try {
                    JNIEnv.CallVoidMethod  (Handle, id_destroy);
                } finally {
                }
            }

            /// <summary>
            /// The empty connector in Register means no managed callback is registered for this
            /// method. The override only calls out to the Java method.
            /// </summary>
            static IntPtr id_onEnterBackground;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener.CppProxy']/method[@name='onEnterBackground' and count(parameter)=0]"
            [Register ("onEnterBackground", "()V", "")]
            public unsafe override void OnEnterBackground ()
            {
                if (id_onEnterBackground == IntPtr.Zero)
                    id_onEnterBackground = JNIEnv.GetMethodID (class_ref, "onEnterBackground", "()V");
                try {
                    // CallVoidMethod dispatches virtually, so the Java class's own
                    // onEnterBackground runs.
                    JNIEnv.CallVoidMethod  (Handle, id_onEnterBackground);
                } finally {
                }
            }

            static IntPtr id_onEnterForeground;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AppLifecycleListener.CppProxy']/method[@name='onEnterForeground' and count(parameter)=0]"
            [Register ("onEnterForeground", "()V", "")]
            public unsafe override void OnEnterForeground ()
            {
                if (id_onEnterForeground == IntPtr.Zero)
                    id_onEnterForeground = JNIEnv.GetMethodID (class_ref, "onEnterForeground", "()V");
                try {
                    // Forwards onEnterForeground to the Java proxy in the same way as
                    // OnEnterBackground.
                    JNIEnv.CallVoidMethod  (Handle, id_onEnterForeground);
                } finally {
                }
            }

        }

    }

    /// <summary>
    /// Registered under the same Java class name as AppLifecycleListener. It gives a concrete
    /// managed type for wrapping a Java AppLifecycleListener that has no managed peer, because the
    /// abstract class itself cannot be instantiated.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/sdk/analytics/internal/AppLifecycleListener", DoNotGenerateAcw=true)]
    internal class AppLifecycleListenerInvoker : AppLifecycleListener {

        public AppLifecycleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Only ThresholdType is overridden. ThresholdClass and class_ref come from
        /// AppLifecycleListener, so the IDs below are looked up on the abstract Java class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AppLifecycleListenerInvoker); }
        }

        /// <summary>
        /// A separate cache from CppProxy's field of the same name, because each class has its own
        /// static field.
        /// </summary>
        static IntPtr id_onEnterBackground;
        [Register ("onEnterBackground", "()V", "GetOnEnterBackgroundHandler")]
        public override void OnEnterBackground ()
        {
            if (id_onEnterBackground == IntPtr.Zero)
                id_onEnterBackground = JNIEnv.GetMethodID (class_ref, "onEnterBackground", "()V");
            try {
                // Virtual dispatch through CallVoidMethod runs the wrapped Java object's own
                // implementation, whatever its concrete Java class is.
                JNIEnv.CallVoidMethod  (Handle, id_onEnterBackground);
            } finally {
            }
        }

        static IntPtr id_onEnterForeground;
        [Register ("onEnterForeground", "()V", "GetOnEnterForegroundHandler")]
        public override void OnEnterForeground ()
        {
            if (id_onEnterForeground == IntPtr.Zero)
                id_onEnterForeground = JNIEnv.GetMethodID (class_ref, "onEnterForeground", "()V");
            try {
                // Forwards onEnterForeground to the wrapped Java object in the same way.
                JNIEnv.CallVoidMethod  (Handle, id_onEnterForeground);
            } finally {
            }
        }

    }
}
