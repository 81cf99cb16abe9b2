/*
 * Wraps a Java geocoding result and exposes its location, match level text, a string-to-Float
 * match quality map and a relevance score as read-only properties. Each getter caches a JNI method
 * ID, calls the Java getter and converts what comes back into a managed object, string, dictionary
 * or float. A static n_ callback with a lazily created delegate per getter lets Java reach a
 * managed subclass override. All method IDs and delegates are static caches shared across
 * instances.
 */
using Android.Runtime;
using Com.Here.Android.Mpa.Common;
using System;
using System.Collections.Generic;

namespace Com.Here.Android.Mpa.Search {
	/// <summary>
	/// Maps to the Java class with no Java-side wrapper class produced; with no public constructor,
	/// instances wrap existing Java handles through the protected constructor.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/here/android/mpa/search/GeocodeResult", DoNotGenerateAcw=true)]
	public class GeocodeResult : global::Java.Lang.Object {

		/// <summary>
		/// Cached class reference, filled in by the first FindClass call through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/GeocodeResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks this class as the boundary each getter uses to choose a virtual call, or a
		/// nonvirtual call on subclass instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeocodeResult); }
		}

		protected GeocodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for a managed override of getLocation, created once by the handler
		/// below.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning restore 0169

		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Java-to-managed bridge for getLocation: it wraps the Java this-pointer without taking
		/// ownership and returns the managed Location as a new local reference.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Here.Android.Mpa.Search.GeocodeResult __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		static IntPtr id_getLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeResult']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe Com.Here.Android.Mpa.Search.Location Location {
			[Register ("getLocation", "()Lcom/here/android/mpa/search/Location;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/here/android/mpa/search/Location;";

				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/here/android/mpa/search/Location;");
				try {
					// GetObject takes over the returned local reference; the nonvirtual branch
					// keeps a managed subclass from dispatching back into its own override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Lcom/here/android/mpa/search/Location;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMatchLevel;
#pragma warning restore 0169

		static Delegate GetGetMatchLevelHandler ()
		{
			if (cb_getMatchLevel == null)
				cb_getMatchLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetMatchLevel);
			return cb_getMatchLevel;
		}

		/// <summary>
		/// Converts the managed MatchLevel string into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetMatchLevel (IntPtr jnienv, IntPtr native__this)
		{
			Com.Here.Android.Mpa.Search.GeocodeResult __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MatchLevel);
		}

		static IntPtr id_getMatchLevel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeResult']/method[@name='getMatchLevel' and count(parameter)=0]"
		public virtual unsafe string MatchLevel {
			[Register ("getMatchLevel", "()Ljava/lang/String;", "GetGetMatchLevelHandler")]
			get {
				const string __id = "getMatchLevel.()Ljava/lang/String;";

				if (id_getMatchLevel == IntPtr.Zero)
					id_getMatchLevel = JNIEnv.GetMethodID (class_ref, "getMatchLevel", "()Ljava/lang/String;");
				try {
					// JNIEnv.GetString reads the returned Java string into a managed string and,
					// given TransferLocalRef, releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMatchLevel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchLevel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMatchQuality;
#pragma warning restore 0169

		static Delegate GetGetMatchQualityHandler ()
		{
			if (cb_getMatchQuality == null)
				cb_getMatchQuality = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetMatchQuality);
			return cb_getMatchQuality;
		}

		/// <summary>
		/// Turns the managed dictionary back into a Java Map handle for the Java caller.
		/// </summary>
		static IntPtr n_GetMatchQuality (IntPtr jnienv, IntPtr native__this)
		{
			Com.Here.Android.Mpa.Search.GeocodeResult __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Float>.ToLocalJniHandle (__this.MatchQuality);
		}

		static IntPtr id_getMatchQuality;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeResult']/method[@name='getMatchQuality' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Float> MatchQuality {
			[Register ("getMatchQuality", "()Ljava/util/Map;", "GetGetMatchQualityHandler")]
			get {
				const string __id = "getMatchQuality.()Ljava/util/Map;";

				if (id_getMatchQuality == IntPtr.Zero)
					id_getMatchQuality = JNIEnv.GetMethodID (class_ref, "getMatchQuality", "()Ljava/util/Map;");
				try {
					// FromJniHandle wraps the returned Java Map as an IDictionary with string keys
					// and Java Float values, taking over its local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Float>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMatchQuality), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Float>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchQuality", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getRelevance;
#pragma warning restore 0169

		static Delegate GetGetRelevanceHandler ()
		{
			if (cb_getRelevance == null)
				cb_getRelevance = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>) n_GetRelevance);
			return cb_getRelevance;
		}

		/// <summary>
		/// Returns the managed Relevance float directly to Java, since a primitive needs no handle
		/// conversion.
		/// </summary>
		static float n_GetRelevance (IntPtr jnienv, IntPtr native__this)
		{
			Com.Here.Android.Mpa.Search.GeocodeResult __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Relevance;
		}

		static IntPtr id_getRelevance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeResult']/method[@name='getRelevance' and count(parameter)=0]"
		public virtual unsafe float Relevance {
			[Register ("getRelevance", "()F", "GetGetRelevanceHandler")]
			get {
				const string __id = "getRelevance.()F";

				if (id_getRelevance == IntPtr.Zero)
					id_getRelevance = JNIEnv.GetMethodID (class_ref, "getRelevance", "()F");
				try {
					// CallFloatMethod yields the Java float directly, so no reference is left to
					// release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getRelevance);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRelevance", "()F"));
				} finally {
				}
			}
		}

	}
	}
