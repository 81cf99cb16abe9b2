/*
 * Lets managed code call a Java object of the Analytics type: each override forwards to the Java
 * method of the same name on the object behind Handle. Every member looks up its method ID against
 * class_ref once, caches it in a static field, and then makes a virtual JNI call so the Java
 * implementation's own method runs. String and object results become managed values, and this
 * wrapper takes over their local references. Reference arguments are kept alive for the length of
 * the call. The wrapper keeps no state of its own beyond the cached IDs.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {

	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/Analytics", DoNotGenerateAcw=true)]
	internal class AnalyticsInvoker : global::Com.Here.Sdk.Analytics.Internal.Analytics {

		/// <summary>
		/// Receives a reference to a Java object of the Analytics type. The transfer argument says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		public AnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker as the managed type bound to the Java reference, rather than the
		/// Analytics base type.
		/// </summary>
		protected override global::System.Type ThresholdType { get { return typeof (AnalyticsInvoker); } }

		static IntPtr id_getAnonymousId;
		public unsafe override global::System.String AnonymousId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='getAnonymousId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnonymousId", "()Ljava/lang/String;", "GetGetAnonymousIdHandler")]
			get {
				// Looked up against class_ref, the Java Analytics type, so the same ID works for
				// any Java object of that type.
				if (id_getAnonymousId == IntPtr.Zero)
					id_getAnonymousId = JNIEnv.GetMethodID (class_ref, "getAnonymousId", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string and deletes the local reference. A null
					// Java string gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnonymousId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isLastCallFailed;
		public unsafe override global::System.Boolean IsLastCallFailed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='isLastCallFailed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLastCallFailed", "()Z", "GetIsLastCallFailedHandler")]
			get {
				if (id_isLastCallFailed == IntPtr.Zero)
					id_isLastCallFailed = JNIEnv.GetMethodID (class_ref, "isLastCallFailed", "()Z");
				try {
					// Only reads the flag kept by the Java object. This wrapper records nothing
					// about the outcome of its own calls.
					return JNIEnv.CallBooleanMethod (Handle, id_isLastCallFailed);
				} finally {
				}
			}
		}

		static IntPtr id_getSessionId;
		public unsafe override global::System.String SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='getSessionId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");
				try {
					// Each read asks the Java object again; the session ID is not cached on the
					// managed side.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getStatistics;
		public unsafe override global::Com.Here.Sdk.Analytics.Internal.AnalyticsStatistics Statistics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='getStatistics' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatistics", "()Lcom/here/sdk/analytics/internal/AnalyticsStatistics;", "GetGetStatisticsHandler")]
			get {
				if (id_getStatistics == IntPtr.Zero)
					id_getStatistics = JNIEnv.GetMethodID (class_ref, "getStatistics", "()Lcom/here/sdk/analytics/internal/AnalyticsStatistics;");
				try {
					// GetObject wraps the returned reference and, because of TransferLocalRef,
					// takes over the local reference. A null result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.AnalyticsStatistics> (JNIEnv.CallObjectMethod  (Handle, id_getStatistics), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getUserId;
		public unsafe override global::System.String UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='getUserId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				try {
					// Converted the same way as AnonymousId, so a null user ID on the Java side
					// gives null here.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_disable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler")]
		public override unsafe void Disable ()
		{
			// The call dispatches virtually, so the implementing Java class's disable method runs
			// on this object.
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_disable);
			} finally {
			}
		}

		static IntPtr id_disableLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='disableLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableLocation", "()V", "GetDisableLocationHandler")]
		public override unsafe void DisableLocation ()
		{
			// Forwards straight to Java with no arguments. Whether location collection actually
			// stops depends on the Java implementation.
			if (id_disableLocation == IntPtr.Zero)
				id_disableLocation = JNIEnv.GetMethodID (class_ref, "disableLocation", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_disableLocation);
			} finally {
			}
		}

		static IntPtr id_enable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler")]
		public override unsafe void Enable ()
		{
			// Same forwarding pattern as Disable. The ID is cached separately per method, so each
			// method's first call pays its own lookup.
			if (id_enable == IntPtr.Zero)
				id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_enable);
			} finally {
			}
		}

		static IntPtr id_enableAutomaticLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='enableAutomaticLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableAutomaticLocation", "()V", "GetEnableAutomaticLocationHandler")]
		public override unsafe void EnableAutomaticLocation ()
		{
			// No-argument void call. Any effect on location handling happens entirely on the Java
			// side.
			if (id_enableAutomaticLocation == IntPtr.Zero)
				id_enableAutomaticLocation = JNIEnv.GetMethodID (class_ref, "enableAutomaticLocation", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_enableAutomaticLocation);
			} finally {
			}
		}

		static IntPtr id_enableManualLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='enableManualLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableManualLocation", "()V", "GetEnableManualLocationHandler")]
		public override unsafe void EnableManualLocation ()
		{
			// Forwards to enableManualLocation. SetLocation is the managed entry point that passes
			// coordinates to the same Java object.
			if (id_enableManualLocation == IntPtr.Zero)
				id_enableManualLocation = JNIEnv.GetMethodID (class_ref, "enableManualLocation", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_enableManualLocation);
			} finally {
			}
		}

		static IntPtr id_flush;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			// Calls the Java flush method; this wrapper does not wait for or report any outcome
			// beyond the call returning.
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_flush);
			} finally {
			}
		}

		static IntPtr id_goOffline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='goOffline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOffline", "()V", "GetGoOfflineHandler")]
		public override unsafe void GoOffline ()
		{
			// Forwards to goOffline. The Offline property on AnalyticsConfiguration is a separate
			// object's value and is not updated here.
			if (id_goOffline == IntPtr.Zero)
				id_goOffline = JNIEnv.GetMethodID (class_ref, "goOffline", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_goOffline);
			} finally {
			}
		}

		static IntPtr id_goOnline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='goOnline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOnline", "()V", "GetGoOnlineHandler")]
		public override unsafe void GoOnline ()
		{
			// Counterpart of GoOffline, forwarded the same way.
			if (id_goOnline == IntPtr.Zero)
				id_goOnline = JNIEnv.GetMethodID (class_ref, "goOnline", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_goOnline);
			} finally {
			}
		}

		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()Z", "GetInitializeHandler")]
		public override unsafe bool Initialize ()
		{
			// Returns the Java method's boolean result as is. This wrapper neither checks nor
			// stores it, so callers decide what false means.
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()Z");
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_initialize);
			} finally {
			}
		}

		static IntPtr id_logEvent_Lcom_here_sdk_analytics_internal_EventData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='logEvent' and count(parameter)=1 and parameter[1][@type='com.here.sdk.analytics.internal.EventData']]"
		[global::Android.Runtime.Register ("logEvent", "(Lcom/here/sdk/analytics/internal/EventData;)V", "GetLogEvent_Lcom_here_sdk_analytics_internal_EventData_Handler")]
		public override unsafe void LogEvent (global::Com.Here.Sdk.Analytics.Internal.EventData p0)
		{
			if (id_logEvent_Lcom_here_sdk_analytics_internal_EventData_ == IntPtr.Zero)
				id_logEvent_Lcom_here_sdk_analytics_internal_EventData_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Lcom/here/sdk/analytics/internal/EventData;)V");
			try {
				// The JValue carries p0's Java handle rather than the managed object; a null p0
				// passes a null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_logEvent_Lcom_here_sdk_analytics_internal_EventData_, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the call returns. Without this, the
				// garbage collector could collect it and release the Java reference that __args
				// still points at during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// No-argument void call to reset on the Java object.
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			} finally {
			}
		}

		static IntPtr id_setLocation_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='setLocation' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setLocation", "(DD)V", "GetSetLocation_DDHandler")]
		public override unsafe void SetLocation (double p0, double p1)
		{
			if (id_setLocation_DD == IntPtr.Zero)
				id_setLocation_DD = JNIEnv.GetMethodID (class_ref, "setLocation", "(DD)V");
			try {
				// Two doubles are passed in order: SetLocation(52.5, 13.4) sends 52.5 as the first
				// and 13.4 as the second double of (DD)V. Primitives hold no Java reference, so no
				// KeepAlive is needed.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setLocation_DD, __args);
			} finally {
			}
		}

		static IntPtr id_setUserId_Lcom_here_sdk_analytics_internal_OptionalString_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='com.here.sdk.analytics.internal.OptionalString']]"
		[global::Android.Runtime.Register ("setUserId", "(Lcom/here/sdk/analytics/internal/OptionalString;)V", "GetSetUserId_Lcom_here_sdk_analytics_internal_OptionalString_Handler")]
		public override unsafe void SetUserId (global::Com.Here.Sdk.Analytics.Internal.OptionalString p0)
		{
			if (id_setUserId_Lcom_here_sdk_analytics_internal_OptionalString_ == IntPtr.Zero)
				id_setUserId_Lcom_here_sdk_analytics_internal_OptionalString_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Lcom/here/sdk/analytics/internal/OptionalString;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes p0's Java handle; a null p0 sends a null reference rather than an empty
				// OptionalString.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setUserId_Lcom_here_sdk_analytics_internal_OptionalString_, __args);
			} finally {
				// Keeps p0 alive through the JNI call for the same reason as in LogEvent.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_shutdown;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='Analytics']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
		public override unsafe void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			try {
				// Forwards to shutdown. The cached method IDs and class handle stay valid
				// afterwards, so later calls still reach the same Java object.
				JNIEnv.CallVoidMethod  (Handle, id_shutdown);
			} finally {
			}
		}
	}
}
