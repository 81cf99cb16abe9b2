using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/PaymentMethod", DoNotGenerateAcw=true)]
	public sealed partial class PaymentMethod : global::Java.Lang.Enum {
		/// <summary>
		/// Managed view of a Java enum. Every constant and member is looked up by name through this
		/// peer table, so the class name string must match the Java class exactly, or the first
		/// lookup fails at runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PaymentMethod", typeof (PaymentMethod));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// The runtime resolves members against this class handle, so calls bind to this Java
			// class rather than to a base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets this enum's class handle
		/// rather than the handle of the Java Enum base class.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the JNI reference and later releases it.
		/// </summary>
		internal PaymentMethod (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("BANK_CARD")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod BankCard {
			get {
				// The field id is the Java constant name followed by its JNI type signature.
				// Renaming either side breaks the lookup. Every read crosses JNI, because the
				// constant is not cached on the managed side.
				const string __id = "BANK_CARD.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CASH")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod Cash {
			get {
				const string __id = "CASH.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CASH_EXACT")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod CashExact {
			get {
				const string __id = "CASH_EXACT.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CREDIT_CARD")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod CreditCard {
			get {
				const string __id = "CREDIT_CARD.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PASS_SUBSCRIPTION")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod PassSubscription {
			get {
				const string __id = "PASS_SUBSCRIPTION.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRANSPONDER")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod Transponder {
			get {
				const string __id = "TRANSPONDER.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRAVEL_CARD")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod TravelCard {
			get {
				const string __id = "TRAVEL_CARD.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VIDEO_TOLL")]
		public static global::Com.Here.Sdk.Routing.PaymentMethod VideoToll {
			get {
				const string __id = "VIDEO_TOLL.Lcom/here/sdk/routing/PaymentMethod;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PaymentMethod']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// "I" is the JNI signature for int. The Java field must stay an int for this id to
				// resolve.
				const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Enum values are stored in a Java array; can't determine the index value statically.")]
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/PaymentMethod;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PaymentMethod ValueOf (string? name)
		{
			// The Java string is a local reference. The finally block deletes it even when valueOf
			// throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// A Java enum's valueOf needs the exact constant name, case included. For example,
				// "CASH_EXACT" matches, but "CashExact" raises a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/PaymentMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PaymentMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/PaymentMethod;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PaymentMethod[] Values ()
		{
			try {
				// Java's values() returns the constants in declaration order, in a new array on
				// every call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/PaymentMethod;", null);
				// The Java array is copied into a new managed array, and its local reference is
				// released through TransferLocalRef.
				return (global::Com.Here.Sdk.Routing.PaymentMethod[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.PaymentMethod));
			} finally {
			}
		}

	}
}
