// Stand-in for the map SDK types of com.here.sdk.analytics.internal that the v3 binding (002) uses and no file of 002
// defines: the abstract Analytics and EventData behind AnalyticsInvoker and EventDataInvoker (members as those invokers
// override them), and bare peers for DebugOutputLevel, OptionalString and Variant. The app sends no analytics
// through the map SDK, so nothing here is called at run time.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {

	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/Analytics", DoNotGenerateAcw=true)]
	public abstract class Analytics : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/sdk/analytics/internal/Analytics", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Analytics);

		protected Analytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract string AnonymousId { get; }
		public abstract bool IsLastCallFailed { get; }
		public abstract string SessionId { get; }
		public abstract AnalyticsStatistics Statistics { get; }
		public abstract string UserId { get; }
		public abstract void Disable ();
		public abstract void DisableLocation ();
		public abstract void Enable ();
		public abstract void EnableAutomaticLocation ();
		public abstract void EnableManualLocation ();
		public abstract void Flush ();
		public abstract void GoOffline ();
		public abstract void GoOnline ();
		public abstract bool Initialize ();
		public abstract void LogEvent (EventData p0);
		public abstract void Reset ();
		public abstract void SetLocation (double p0, double p1);
		public abstract void SetUserId (OptionalString p0);
		public abstract void Shutdown ();
	}

	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/EventData", DoNotGenerateAcw=true)]
	public abstract class EventData : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/sdk/analytics/internal/EventData", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (EventData);

		protected EventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract IDictionary<string, Variant> Options { get; }
		public abstract IDictionary<string, Variant> Properties { get; }
		public abstract IDictionary<string, Variant> Root { get; }
		public abstract IDictionary<string, Variant> Traits { get; }
		public abstract new EventType GetType ();
		public abstract string GetTypeDescription ();
	}

	/// <summary>
	/// DebugOutputLevel exposes no enum constants in this stub, unlike a binding of a Java enum,
	/// which gives each constant a static property.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/DebugOutputLevel", DoNotGenerateAcw=true)]
	public sealed class DebugOutputLevel : global::Java.Lang.Enum {
		internal DebugOutputLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/OptionalString", DoNotGenerateAcw=true)]
	public class OptionalString : global::Java.Lang.Object {
		protected OptionalString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/Variant", DoNotGenerateAcw=true)]
	public class Variant : global::Java.Lang.Object {
		protected Variant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
