/*
 * Wraps a Java analytics settings object so managed code can read its values through read-only
 * properties; there are no setters. Each getter looks up its Java method ID once, keeps it in a
 * static field, and then calls that method on the Java object behind Handle through JNI. Every
 * lookup goes through class_ref, which finds and caches the Java class handle the first time it is
 * needed. The two constants are C# const values, so callers compile the numbers into their own
 * code and nothing here reads them from Java at run time.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/AnalyticsConfiguration", DoNotGenerateAcw=true)]
	public sealed class AnalyticsConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/field[@name='DEFAULT_SERVICE_URL']"
		[global::Android.Runtime.Register ("DEFAULT_SERVICE_URL")]
		public const string DefaultServiceUrl = (string) "https://importer.hac.data.here.com";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/field[@name='DEFAULT_STICKY_SESSION_INTERVAL']"
		[global::Android.Runtime.Register ("DEFAULT_STICKY_SESSION_INTERVAL")]
		public const int DefaultStickySessionInterval = (int) 300;

		/// <summary>
		/// Holds the Java class handle. JNIEnv.FindClass fills it on the first read of class_ref
		/// and reuses it after that, and it stays IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the Java class is
		/// found on first member access rather than when the managed type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds, and they must name the same pair as the Register
		/// attribute on the class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsConfiguration); }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example when a Java method returns one of these
		/// objects. The transfer argument decides whether this wrapper takes over that reference
		/// and later releases it, or leaves it with the caller.
		/// </summary>
		internal AnalyticsConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_here_sdk_analytics_internal_DebugOutputLevel_Ljava_lang_String_Ljava_lang_String_Lcom_here_sdk_analytics_internal_AnalyticsFlushConfiguration_Lcom_here_sdk_analytics_internal_AnalyticsEventStorageConfiguration_Lcom_here_sdk_analytics_internal_AnalyticsLocationConfiguration_Lcom_here_sdk_analytics_internal_AnalyticsIdsConfiguration_ZZIZ;

		/// <summary>
		/// Cached JNI method ID for getCollectDeviceIds. Like the other id_ fields, it starts as
		/// IntPtr.Zero and is filled on first use.
		/// </summary>
		static IntPtr id_getCollectDeviceIds;
		public unsafe bool CollectDeviceIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getCollectDeviceIds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCollectDeviceIds", "()Z", "GetGetCollectDeviceIdsHandler")]
			get {
				// Looking up the ID once avoids a GetMethodID call on every read. A JNI method ID
				// stays valid while its class is loaded, so one cached value serves every instance
				// and thread.
				if (id_getCollectDeviceIds == IntPtr.Zero)
					id_getCollectDeviceIds = JNIEnv.GetMethodID (class_ref, "getCollectDeviceIds", "()Z");
				try {
					// A boolean comes back as a primitive, so there is no JNI reference to release
					// afterwards.
					return JNIEnv.CallBooleanMethod (Handle, id_getCollectDeviceIds);
				} finally {
				}
			}
		}

		static IntPtr id_getDebugOutputLevel;
		public unsafe global::Com.Here.Sdk.Analytics.Internal.DebugOutputLevel DebugOutputLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getDebugOutputLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDebugOutputLevel", "()Lcom/here/sdk/analytics/internal/DebugOutputLevel;", "GetGetDebugOutputLevelHandler")]
			get {
				// Same lazy lookup pattern as the other getters, keyed on the full method
				// signature including the return type.
				if (id_getDebugOutputLevel == IntPtr.Zero)
					id_getDebugOutputLevel = JNIEnv.GetMethodID (class_ref, "getDebugOutputLevel", "()Lcom/here/sdk/analytics/internal/DebugOutputLevel;");
				try {
					// GetObject wraps the returned reference in a managed peer and, because of
					// TransferLocalRef, takes ownership of the local reference so it does not
					// leak. A null Java result gives null here.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.DebugOutputLevel> (JNIEnv.CallObjectMethod (Handle, id_getDebugOutputLevel), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDisableBrowserUserAgentQuery;
		public unsafe bool DisableBrowserUserAgentQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getDisableBrowserUserAgentQuery' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisableBrowserUserAgentQuery", "()Z", "GetGetDisableBrowserUserAgentQueryHandler")]
			get {
				if (id_getDisableBrowserUserAgentQuery == IntPtr.Zero)
					id_getDisableBrowserUserAgentQuery = JNIEnv.GetMethodID (class_ref, "getDisableBrowserUserAgentQuery", "()Z");
				try {
					// The value is read from the Java object on every access. No copy of it is
					// kept on the managed side.
					return JNIEnv.CallBooleanMethod (Handle, id_getDisableBrowserUserAgentQuery);
				} finally {
				}
			}
		}

		static IntPtr id_getEventStorage;
		public unsafe global::Com.Here.Sdk.Analytics.Internal.AnalyticsEventStorageConfiguration EventStorage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getEventStorage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventStorage", "()Lcom/here/sdk/analytics/internal/AnalyticsEventStorageConfiguration;", "GetGetEventStorageHandler")]
			get {
				if (id_getEventStorage == IntPtr.Zero)
					id_getEventStorage = JNIEnv.GetMethodID (class_ref, "getEventStorage", "()Lcom/here/sdk/analytics/internal/AnalyticsEventStorageConfiguration;");
				try {
					// Each read calls into Java again and converts the result. Only the method ID
					// is cached, not the returned object.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AnalyticsEventStorageConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getEventStorage), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getFlush;
		public unsafe global::Com.Here.Sdk.Analytics.Internal.AnalyticsFlushConfiguration Flush {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getFlush' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFlush", "()Lcom/here/sdk/analytics/internal/AnalyticsFlushConfiguration;", "GetGetFlushHandler")]
			get {
				if (id_getFlush == IntPtr.Zero)
					id_getFlush = JNIEnv.GetMethodID (class_ref, "getFlush", "()Lcom/here/sdk/analytics/internal/AnalyticsFlushConfiguration;");
				try {
					// Returns the flush settings as a managed wrapper, with the local reference
					// handed over as in the other object getters.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AnalyticsFlushConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getFlush), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getIds;
		public unsafe global::Com.Here.Sdk.Analytics.Internal.AnalyticsIdsConfiguration Ids {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getIds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIds", "()Lcom/here/sdk/analytics/internal/AnalyticsIdsConfiguration;", "GetGetIdsHandler")]
			get {
				if (id_getIds == IntPtr.Zero)
					id_getIds = JNIEnv.GetMethodID (class_ref, "getIds", "()Lcom/here/sdk/analytics/internal/AnalyticsIdsConfiguration;");
				try {
					// A null reference from Java becomes null here, so callers need to handle a
					// missing ids object.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AnalyticsIdsConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getIds), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLocation;
		public unsafe global::Com.Here.Sdk.Analytics.Internal.AnalyticsLocationConfiguration Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocation", "()Lcom/here/sdk/analytics/internal/AnalyticsLocationConfiguration;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/here/sdk/analytics/internal/AnalyticsLocationConfiguration;");
				try {
					// Same conversion path as the other object-valued getters: a virtual JNI call,
					// then GetObject with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AnalyticsLocationConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getOffline;
		public unsafe bool Offline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getOffline' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOffline", "()Z", "GetGetOfflineHandler")]
			get {
				if (id_getOffline == IntPtr.Zero)
					id_getOffline = JNIEnv.GetMethodID (class_ref, "getOffline", "()Z");
				try {
					// Reads the flag from the Java object; no managed state tracks whether it is
					// offline.
					return JNIEnv.CallBooleanMethod (Handle, id_getOffline);
				} finally {
				}
			}
		}

		static IntPtr id_getServiceURL;
		public unsafe string ServiceURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getServiceURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getServiceURL", "()Ljava/lang/String;", "GetGetServiceURLHandler")]
			get {
				if (id_getServiceURL == IntPtr.Zero)
					id_getServiceURL = JNIEnv.GetMethodID (class_ref, "getServiceURL", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, deletes the local reference. A null Java string gives
					// null. The value comes from the Java object, not from the DefaultServiceUrl
					// constant.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServiceURL), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getStickySessionInterval;
		public unsafe int StickySessionInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getStickySessionInterval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStickySessionInterval", "()I", "GetGetStickySessionIntervalHandler")]
			get {
				if (id_getStickySessionInterval == IntPtr.Zero)
					id_getStickySessionInterval = JNIEnv.GetMethodID (class_ref, "getStickySessionInterval", "()I");
				try {
					// Returned as a plain int. It equals DefaultStickySessionInterval (300) only
					// if the Java object holds that value, because nothing here falls back to the
					// constant.
					return JNIEnv.CallIntMethod (Handle, id_getStickySessionInterval);
				} finally {
				}
			}
		}

		static IntPtr id_getWriteKey;
		public unsafe string WriteKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsConfiguration']/method[@name='getWriteKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWriteKey", "()Ljava/lang/String;", "GetGetWriteKeyHandler")]
			get {
				if (id_getWriteKey == IntPtr.Zero)
					id_getWriteKey = JNIEnv.GetMethodID (class_ref, "getWriteKey", "()Ljava/lang/String;");
				try {
					// Returned as a .NET string copy, converted the same way as ServiceURL.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWriteKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
