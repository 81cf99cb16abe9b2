/*
 * Exposes Java search classes to .NET through JNI. Each wrapper holds a handle to a Java object
 * and turns property and method access into field reads and writes, or method calls, resolved by
 * name and JNI signature through a static _members table for its class. GenericFuel and GeoPlace
 * read and write Java instance fields, converting lists, strings and object references on every
 * access, and can create new Java instances. HighlightType exposes Java enum constants and the
 * valueOf and values methods, and IndexRange reads two int getters. IPlaceIdSearchCallbackInvoker
 * works in both directions: Java calls a static native entry point that forwards to the managed
 * implementation, and managed callers reach the Java method through a method ID cached against the
 * object's concrete class. Local references made for arguments are deleted in finally blocks,
 * while references returned from Java are handed over to the wrappers that are built from them.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Transport;

namespace Com.Here.Sdk.Search
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GenericFuel']"
    [global::Android.Runtime.Register ("com/here/sdk/search/GenericFuel", DoNotGenerateAcw=true)]
    public sealed partial class GenericFuel : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GenericFuel']/field[@name='additives']"
        [Register ("additives")]
        public global::System.Collections.IList Additives {
            // Reads the Java field again on every access and wraps the Java list object it refers
            // to, so the result reflects the field at the moment of the call rather than a managed
            // cache.
            get {
                // The key is the field name, a dot, then its JNI type descriptor; it must match
                // the Java declaration exactly, or the field lookup fails at run time.
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("additives.Ljava/util/List;", this);
                // TransferLocalRef hands the local reference from the field read to the new list
                // wrapper, which releases it, so it must not also be deleted here.
                return global::Android.Runtime.JavaList.FromJniHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Produces a new local JNI reference to a Java list for value; this setter owns
                // that reference until the finally block deletes it.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    // Once set, the Java field refers to the list object itself, so deleting the
                    // local reference afterwards leaves the stored value in place.
                    _members.InstanceFields.SetValue ("additives.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    // Runs even when SetValue throws, so a failed write still releases the local
                    // reference instead of leaving it in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GenericFuel']/field[@name='type']"
        [Register ("type")]
        public global::Com.Here.Sdk.Transport.FuelType Type {
            get {
                // Same key format as Additives, with the descriptor naming the transport FuelType
                // class.
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/transport/FuelType;", this);
                // The returned wrapper takes over the local reference from the read; a Java null
                // in the field yields a zero handle here.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.FuelType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle makes a fresh local reference to value's Java object, separate
                // from value's own handle, so deleting it below leaves value usable.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("type.Lcom/here/sdk/transport/FuelType;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Handle of the Java class this wrapper is bound to, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the static member table so the Java.Interop base resolves fields and methods of
        /// this instance against the same class and its cached IDs.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so they always agree with the
        /// JNI class name and managed type given to XAPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Shared by every instance; binds the JNI class name to this managed type and resolves
        /// every field and constructor key used in this class, so a wrong class name makes all of
        /// those lookups fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/GenericFuel", typeof (GenericFuel));

        /// <summary>
        /// Wraps an existing Java reference; transfer tells whether this wrapper takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        internal GenericFuel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GenericFuel']/constructor[@name='GenericFuel' and count(parameter)=1 and parameter[1][@type='com.here.sdk.transport.FuelType']]"
        [Register (".ctor", "(Lcom/here/sdk/transport/FuelType;)V", "")]
        public unsafe GenericFuel (global::Com.Here.Sdk.Transport.FuelType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached before this body runs means a Java object is bound to this
            // wrapper, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One argument slot on the stack, matching the single parameter in the JNI
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null type is passed as a null Java reference; what that means is up to the
                // Java constructor.
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                // Start and Finish take the same signature and arguments; SetHandle must run
                // between them so that Finish acts on this wrapper bound to the new object.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/transport/FuelType;)V", GetType (), __args);
                // TransferLocalRef lets this wrapper take over the local reference returned by
                // StartCreateInstance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/transport/FuelType;)V", this, __args);
            } finally {
                // Keeps type reachable until the JNI calls have returned, so its handle cannot be
                // released by collection while the raw handle is in use.
                GC.KeepAlive (type);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']"
    [global::Android.Runtime.Register ("com/here/sdk/search/GeoPlace", DoNotGenerateAcw=true)]
    public sealed partial class GeoPlace : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='address']"
        [Register ("address")]
        public global::Com.Here.Sdk.Search.Address Address {
            // Like every property of GeoPlace, Address reads or writes the Java field on each
            // access; nothing is cached on the managed side.
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("address.Lcom/here/sdk/search/Address;", this);
                // The wrapper takes over the local reference produced by the field read.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Address> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Same pattern as GenericFuel.Type: a fresh local reference is stored into the
                // field and deleted afterwards.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("address.Lcom/here/sdk/search/Address;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='business']"
        [Register ("business")]
        public global::Com.Here.Sdk.Search.BusinessDetails Business {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("business.Lcom/here/sdk/search/BusinessDetails;", this);
                // BusinessDetails follows the same read path as Address, with its own descriptor
                // in the key.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.BusinessDetails> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("business.Lcom/here/sdk/search/BusinessDetails;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='categories']"
        [Register ("categories")]
        public global::System.Collections.IList Categories {
            // Categories and ExternalIDs use the java.util.List descriptor, so they are exchanged
            // as untyped IList values and the element type is not part of the managed signature.
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("categories.Ljava/util/List;", this);
                return global::Android.Runtime.JavaList.FromJniHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local list reference created here is owned by this setter until the finally
                // block.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("categories.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='externalIDs']"
        [Register ("externalIDs")]
        public global::System.Collections.IList ExternalIDs {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("externalIDs.Ljava/util/List;", this);
                // Same conversion as Categories, under the externalIDs field key.
                return global::Android.Runtime.JavaList.FromJniHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("externalIDs.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='location']"
        [Register ("location")]
        public global::Com.Here.Sdk.Search.LocationDetails Location {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("location.Lcom/here/sdk/search/LocationDetails;", this);
                // LocationDetails is read with ownership of the local reference transferred to the
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.LocationDetails> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("location.Lcom/here/sdk/search/LocationDetails;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='title']"
        [Register ("title")]
        public string Title {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("title.Ljava/lang/String;", this);
                // GetString converts the Java string into a .NET string and, with
                // TransferLocalRef, releases the local reference from the read.
                return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString creates a Java string from value as a local reference, deleted in the
                // finally block once the field refers to the string.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("title.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='type']"
        [Register ("type")]
        public global::Com.Here.Sdk.Search.PlaceType Type {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/search/PlaceType;", this);
                // This Type is a search PlaceType field, distinct from GenericFuel.Type, which
                // holds a transport FuelType.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("type.Lcom/here/sdk/search/PlaceType;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/field[@name='web']"
        [Register ("web")]
        public global::Com.Here.Sdk.Search.WebDetails Web {
            get {
                global::Java.Interop.JniObjectReference __id = _members.InstanceFields.GetObjectValue ("web.Lcom/here/sdk/search/WebDetails;", this);
                // WebDetails is read the same way as the other object fields of GeoPlace.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.WebDetails> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("web.Lcom/here/sdk/search/WebDetails;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Handle of the GeoPlace Java class, from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the static member table used for all GeoPlace field and method lookups.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Both threshold values come from _members, so they match the registered class and
            // type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Shared by every GeoPlace instance; the field keys, constructor signature and the getID,
        /// isMyPlace and makeMyPlace keys are all resolved against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/GeoPlace", typeof (GeoPlace));

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object.
        /// </summary>
        internal GeoPlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/constructor[@name='GeoPlace' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GeoPlace () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The no-argument Java constructor is used, so null is passed as the argument
                // array to both Start and Finish.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The new reference must be bound before FinishCreateInstance runs against this.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/method[@name='getID' and count(parameter)=0]"
        public unsafe string ID {
            // ID has no setter: it calls the Java getID method on each access rather than reading
            // a field.
            [Register ("getID", "()Ljava/lang/String;", "")]
            get {
                    try {
                        // InvokeAbstractObjectMethod dispatches virtually on the Java object, so
                        // the implementation in the object's runtime class is the one that runs.
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getID.()Ljava/lang/String;", this, null);
                        // Converts the returned Java string and releases its local reference.
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/method[@name='isMyPlace' and count(parameter)=0]"
        public unsafe bool IsMyPlace {
            [Register ("isMyPlace", "()Z", "")]
            get {
                    try {
                        // The boolean comes straight from the Java call; no reference is involved,
                        // so there is nothing to release.
                        var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isMyPlace.()Z", this, null);
                        return __rm;
                    } finally {
                    }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='GeoPlace']/method[@name='makeMyPlace' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.core.GeoCoordinates']]"
        [Register ("makeMyPlace", "(Ljava/lang/String;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/search/GeoPlace;", "")]
        public static unsafe global::Com.Here.Sdk.Search.GeoPlace MakeMyPlace (string p0, global::Com.Here.Sdk.Core.GeoCoordinates p1)
        {
            // p0 becomes a local Java string that this method owns until the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // p1 is passed by its existing handle without a new reference; a null p1 passes a
                // null Java reference.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Static call on the GeoPlace Java class; the returned reference is taken over by
                // the wrapper built on the next line.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("makeMyPlace.(Ljava/lang/String;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/search/GeoPlace;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.GeoPlace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes only the string reference made here; p1's handle belongs to its wrapper,
                // which the next line keeps reachable until the call has returned.
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p1);
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']"
    [global::Android.Runtime.Register ("com/here/sdk/search/HighlightType", DoNotGenerateAcw=true)]
    public sealed partial class HighlightType : global::Java.Lang.Enum {
    
        /// <summary>
        /// HighlightType wraps a Java enum; its constants are static fields read through
        /// _members.StaticFields.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/HighlightType", typeof (HighlightType));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']/field[@name='ADDRESS_LABEL']"
        [Register ("ADDRESS_LABEL")]
        public static global::Com.Here.Sdk.Search.HighlightType AddressLabel {
            get {
                // Each access reads the Java static field again and wraps the returned reference,
                // taking over the local reference.
                global::Java.Interop.JniObjectReference __id = _members.StaticFields.GetObjectValue ("ADDRESS_LABEL.Lcom/here/sdk/search/HighlightType;");
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.HighlightType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']/field[@name='TITLE']"
        [Register ("TITLE")]
        public static global::Com.Here.Sdk.Search.HighlightType Title {
            get {
                // Same static read as AddressLabel, under the TITLE key.
                global::Java.Interop.JniObjectReference __id = _members.StaticFields.GetObjectValue ("TITLE.Lcom/here/sdk/search/HighlightType;");
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.HighlightType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']/field[@name='value']"
        [Register ("value")]
        public int Value {
            // value is an instance int field on each constant, read and written directly; since an
            // enum constant is one shared Java object, a write is seen wherever that constant is
            // used.
            get {
                    int __v = _members.InstanceFields.GetInt32Value ("value.I", this);
                    return __v;
                }
                set {
                    try {
                        // A primitive needs no reference, so the finally block has nothing to
                        // release.
                        _members.InstanceFields.SetValue ("value.I", this, value);
                    } finally {
                    }
                }
        }
    
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the member table that holds the static field keys and the valueOf and values
            // methods.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Both threshold values come from _members, matching the registered enum class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an enum constant reference obtained from Java; enum constants are not created from
        /// managed code here.
        /// </summary>
        internal HighlightType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/HighlightType;", "")]
        public static unsafe global::Com.Here.Sdk.Search.HighlightType ValueOf (string name)
        {
            // name is converted to a Java string and deleted afterwards; Java's enum valueOf
            // matches the constant name exactly, case included, and throws for a name that has no
            // constant.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Static call returning the matching constant as a local reference, which the
                // wrapper takes over.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/HighlightType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.HighlightType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='HighlightType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/search/HighlightType;", "")]
        public static unsafe global::Com.Here.Sdk.Search.HighlightType[] Values ()
        {
            try {
                // values returns a new Java array of all constants in declaration order.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/search/HighlightType;", null);
                // GetArray converts the Java array into a managed array of HighlightType wrappers
                // and releases the array's local reference.
                return (global::Com.Here.Sdk.Search.HighlightType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.HighlightType));
            } finally {
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='IndexRange']"
    [global::Android.Runtime.Register ("com/here/sdk/search/IndexRange", DoNotGenerateAcw=true)]
    public sealed partial class IndexRange : global::Com.Here.NativeBase {

        /// <summary>
        /// IndexRange derives from NativeBase rather than Java.Lang.Object directly and exposes two
        /// int getters.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/IndexRange", typeof (IndexRange));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the member table used to resolve getStart and getEnd.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Both threshold values come from _members, matching the registered IndexRange class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a reference obtained elsewhere; it does not create a Java object.
        /// </summary>
        internal IndexRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='IndexRange']/method[@name='getEnd' and count(parameter)=0]"
        public unsafe int End {
            // Each access of End or Start makes a separate JNI call, so code that needs both
            // repeatedly can read them once into locals.
            [Register ("getEnd", "()I", "")]
            get {
                    try {
                        // Virtual call on the Java object returning a primitive, so there is no
                        // reference to release.
                        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getEnd.()I", this, null);
                        return __rm;
                    } finally {
                    }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='IndexRange']/method[@name='getStart' and count(parameter)=0]"
        public unsafe int Start {
            [Register ("getStart", "()I", "")]
            get {
                    try {
                        // Same call pattern as End, using the getStart key.
                        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getStart.()I", this, null);
                        return __rm;
                    } finally {
                    }
            }
        }
    }

    [global::Android.Runtime.Register ("com/here/sdk/search/PlaceIdSearchCallback", DoNotGenerateAcw=true)]
    internal partial class IPlaceIdSearchCallbackInvoker : global::Java.Lang.Object, IPlaceIdSearchCallback {

        /// <summary>
        /// Binds the Java interface name to this invoker type; the Validate check and GetObject
        /// conversions rest on this registration.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceIdSearchCallback", typeof (IPlaceIdSearchCallbackInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own runtime class, not the interface; created
        /// in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the interface class itself, used by Validate to test an incoming handle.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the member table registered for the interface.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Unlike the other wrappers, ThresholdClass here is the runtime class of the wrapped
            // object, held in class_ref.
            get { return class_ref; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType.GetReflectionType() should be safe, as we are wrapping a Java type, so the Java type won't be trimmed away")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // The managed type still comes from _members, so it is this invoker type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed IPlaceIdSearchCallback for a Java handle; transfer tells whether the
        /// reference is taken over.
        /// </summary>
        public static global::Com.Here.Sdk.Search.IPlaceIdSearchCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.IPlaceIdSearchCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, before the base takes the handle, so a
        /// handle to an object that does not implement the callback interface is rejected first.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The exception message names the object's actual Java class and the expected
            // interface.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.search.PlaceIdSearchCallback"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference once and zeroes it, so a repeated Dispose does not
        /// delete the same reference twice; the base then handles the object's own handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first, then the base constructor binds the handle, and only then is the
        /// object's class looked up through Handle.
        /// </summary>
        public IPlaceIdSearchCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which would be released when the current
            // JNI frame ends.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoted to a global reference so class_ref stays valid across later calls and
            // threads until Dispose.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is no longer needed once the global one exists.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Holds the delegate through which Java's native callback reaches the managed side; built
        /// on first request and reused after.
        /// </summary>
        static Delegate cb_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_;
#pragma warning disable 0169
        static Delegate GetOnPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_Handler ()
        {
            // Created only when the field is still null; later calls return the same delegate.
            if (cb_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_ == null)
                cb_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_);
            return cb_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_;
        }

        /// <summary>
        /// Entry point called from Java with the JNI environment, the receiver and two argument
        /// handles.
        /// </summary>
        static void n_OnPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because these references belong to the calling JNI frame, not
            // to the wrappers; the ! operators only silence nullable warnings and check nothing.
            var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.IPlaceIdSearchCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.SearchError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // p0 and p1 are resolved the same way, so a null handle from Java reaches the
            // implementation as a null argument.
            var p1 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.Place> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the managed implementation of the interface, which may be a user class
            // rather than this invoker.
            __this.OnPlaceIdSearchCompleted (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID, looked up on first use against class_ref; it
        /// stays usable while the global class reference is held.
        /// </summary>
        IntPtr id_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_;
        public unsafe void OnPlaceIdSearchCompleted (global::Com.Here.Sdk.Search.SearchError p0, global::Com.Here.Sdk.Search.Place p1)
        {
            // The lookup uses the concrete class in class_ref, so the ID matches the method as
            // implemented on the wrapped object.
            if (id_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_ == IntPtr.Zero)
                id_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_ = JNIEnv.GetMethodID (class_ref, "onPlaceIdSearchCompleted", "(Lcom/here/sdk/search/SearchError;Lcom/here/sdk/search/Place;)V");
            // Two JValue slots, one per parameter in the JNI signature and in the same order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls the Java method on the wrapped object; this is the path taken when managed
            // code invokes a callback implemented in Java.
            JNIEnv.CallVoidMethod (Handle, id_onPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_, __args);
        }
    }
}
