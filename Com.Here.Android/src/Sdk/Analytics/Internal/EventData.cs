/*
 * Wraps Java objects of the abstract EventData type so managed code can read an event's four
 * string-to-Variant maps, its EventType and its type description. Each member follows the same
 * path: on first use it resolves the Java method ID against class_ref and stores it in a static
 * field, then calls the Java getter on Handle and converts the returned local reference into a
 * managed value. The converting call takes over that reference, so no member deletes it itself.
 * Every access crosses JNI; only the method IDs are cached.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/EventData", DoNotGenerateAcw=true)]
	internal class EventDataInvoker : global::Com.Here.Sdk.Analytics.Internal.EventData {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getOptions' and count(parameter)=0]"
		static IntPtr id_getOptions;
		/// <summary>
		/// Calls Java getOptions() on every access and exposes the returned HashMap as an
		/// IDictionary backed by that Java map, with its values wrapped as managed Variant peers.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant> Options {
			[Register ("getOptions", "()Ljava/util/HashMap;", "GetGetOptionsHandler")]
			get {
				// A zero field means the ID has not been resolved yet; JNI method IDs stay valid
				// while the class is loaded, so one lookup serves all later calls.
				if (id_getOptions == IntPtr.Zero)
					id_getOptions = JNIEnv.GetMethodID (class_ref, "getOptions", "()Ljava/util/HashMap;");
				try {

					// TransferLocalRef lets the dictionary wrapper take over and release the local
					// reference returned by CallObjectMethod, so repeated reads in a loop do not
					// pile up local references.
					return global::Android.Runtime.JavaDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOptions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getProperties' and count(parameter)=0]"
		static IntPtr id_getProperties;
		/// <summary>
		/// Same pattern as Options, bound to Java getProperties(); the signature in the Register
		/// attribute and in GetMethodID must match the Java method or the lookup fails at run time.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant> Properties {
			[Register ("getProperties", "()Ljava/util/HashMap;", "GetGetPropertiesHandler")]
			get {
				if (id_getProperties == IntPtr.Zero)
					id_getProperties = JNIEnv.GetMethodID (class_ref, "getProperties", "()Ljava/util/HashMap;");
				try {

					return global::Android.Runtime.JavaDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProperties), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getRoot' and count(parameter)=0]"
		static IntPtr id_getRoot;
		/// <summary>
		/// Same pattern, bound to Java getRoot().
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant> Root {
			[Register ("getRoot", "()Ljava/util/HashMap;", "GetGetRootHandler")]
			get {
				if (id_getRoot == IntPtr.Zero)
					id_getRoot = JNIEnv.GetMethodID (class_ref, "getRoot", "()Ljava/util/HashMap;");
				try {

					return global::Android.Runtime.JavaDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRoot), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getTraits' and count(parameter)=0]"
		static IntPtr id_getTraits;
		/// <summary>
		/// Same pattern, bound to Java getTraits().
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant> Traits {
			[Register ("getTraits", "()Ljava/util/HashMap;", "GetGetTraitsHandler")]
			get {
				if (id_getTraits == IntPtr.Zero)
					id_getTraits = JNIEnv.GetMethodID (class_ref, "getTraits", "()Ljava/util/HashMap;");
				try {

					return global::Android.Runtime.JavaDictionary<string, global::Com.Here.Sdk.Analytics.Internal.Variant>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTraits), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getType' and count(parameter)=0]"
		static IntPtr id_getType;
		/// <summary>
		/// Returns the event's kind by calling Java getType() and wrapping the enum constant it
		/// returns.
		/// </summary>
		[Register ("getType", "()Lcom/here/sdk/analytics/internal/EventType;", "GetGetTypeHandler")]
		public override unsafe global::Com.Here.Sdk.Analytics.Internal.EventType GetType ()
		{
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/sdk/analytics/internal/EventType;");
			try {

				// GetObject reuses a managed peer already registered for the Java object,
				// otherwise it builds an EventType wrapper through its (IntPtr,
				// JniHandleOwnership) constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventData']/method[@name='getTypeDescription' and count(parameter)=0]"
		static IntPtr id_getTypeDescription;
		[Register ("getTypeDescription", "()Ljava/lang/String;", "GetGetTypeDescriptionHandler")]
		public override unsafe string GetTypeDescription ()
		{
			if (id_getTypeDescription == IntPtr.Zero)
				id_getTypeDescription = JNIEnv.GetMethodID (class_ref, "getTypeDescription", "()Ljava/lang/String;");
			try {

				// GetString turns the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypeDescription), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Used by the binding runtime when a Java EventData object reaches managed code without a
		/// more specific managed type; handle and transfer say which reference to wrap and who
		/// releases it.
		/// </summary>
		public EventDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Tells the Java.Lang.Object base that this instance's binding type is the invoker itself
		/// rather than abstract EventData.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (EventDataInvoker); }
		}

	}
}
