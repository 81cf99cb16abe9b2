/*
 * Wraps a Java RouteResult, exposing the Route it holds and an EnumSet read through
 * getViolatedOptions, together with the nested Java enum ViolatedOption, whose constants appear as
 * static properties. Instance members call Java getters on this object's Handle. Enum members
 * instead call static methods or read static fields through the nested class's own class_ref. Each
 * method or field ID is fetched once and cached in a static IntPtr, and each returned Java
 * reference is wrapped by GetObject or GetArray, which takes over the local reference. RouteResult
 * has no public constructor, so managed code works with instances that come back from Java.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']"
	[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteResult", DoNotGenerateAcw=true)]
	public sealed class RouteResult : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']"
		[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteResult$ViolatedOption", DoNotGenerateAcw=true)]
		public sealed class ViolatedOption : global::Java.Lang.Enum {
		
			/// <summary>
			/// Global reference to the RouteResult$ViolatedOption class, kept apart from the outer
			/// class's own field and filled in by FindClass on first access.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the name is the JNI form of a Java class nested inside
					// RouteResult.
					return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteResult$ViolatedOption", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested enum's class, not RouteResult's, so the base wrapper matches the
			/// right Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViolatedOption); }
			}

			/// <summary>
			/// Cached static method ID for valueOf. Static and instance method IDs are not
			/// interchangeable in JNI, so this one comes from GetStaticMethodID.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;", "")]
			public static unsafe Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
				// NewString copies the managed string into a new Java string and returns a local
				// reference that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The call targets the class reference rather than an instance Handle, because
					// valueOf belongs to the enum class.
					Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The Java string is never handed to a wrapper, so its local reference is
					// deleted here. Deleting it in finally releases it even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		
			/// <summary>
			/// Cached static method ID for the enum's values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;", "")]
			public static unsafe Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
				try {
					// GetArray takes over the returned Java array reference and builds a managed
					// array of ViolatedOption wrappers. The cast is needed because GetArray
					// returns a plain System.Array.
					return (Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption));
				} finally {
				}
			}
			
			/// <summary>
			/// Cached static field ID for the AVOID_CAR_SHUTTLE_TRAINS constant. Every constant
			/// below has its own cache field and a getter of the same shape.
			/// </summary>
			static IntPtr AVOID_CAR_SHUTTLE_TRAINS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_CAR_SHUTTLE_TRAINS']"
			[global::Android.Runtime.Register ("AVOID_CAR_SHUTTLE_TRAINS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidCarShuttleTrains {
				get {
					// The field ID is looked up once, using the enum's own class as the JNI field
					// type in the signature.
					if (AVOID_CAR_SHUTTLE_TRAINS_jfieldId == IntPtr.Zero)
						AVOID_CAR_SHUTTLE_TRAINS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_CAR_SHUTTLE_TRAINS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					// The constant's value is read from Java on every access, because only the
					// field ID is cached, not the resulting wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_CAR_SHUTTLE_TRAINS_jfieldId);
					// The local reference from GetStaticObjectField passes to the wrapper through
					// TransferLocalRef, so this getter does not delete it.
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for AVOID_DIRT_ROADS. The C# property name is the Java constant
			/// written in PascalCase, while the Register attribute keeps the Java name.
			/// </summary>
			static IntPtr AVOID_DIRT_ROADS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_DIRT_ROADS']"
			[global::Android.Runtime.Register ("AVOID_DIRT_ROADS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidDirtRoads {
				get {
					// The name and signature strings must match the Java field exactly, or
					// GetStaticFieldID fails with a Java error instead of returning an ID.
					if (AVOID_DIRT_ROADS_jfieldId == IntPtr.Zero)
						AVOID_DIRT_ROADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_DIRT_ROADS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_DIRT_ROADS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the AVOID_FERRIES constant.
			/// </summary>
			static IntPtr AVOID_FERRIES_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_FERRIES']"
			[global::Android.Runtime.Register ("AVOID_FERRIES")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidFerries {
				get {
					// Checking for zero before the lookup keeps repeated reads of AvoidFerries
					// down to a single JNI field query.
					if (AVOID_FERRIES_jfieldId == IntPtr.Zero)
						AVOID_FERRIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_FERRIES", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_FERRIES_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the AVOID_HIGHWAYS constant.
			/// </summary>
			static IntPtr AVOID_HIGHWAYS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_HIGHWAYS']"
			[global::Android.Runtime.Register ("AVOID_HIGHWAYS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidHighways {
				get {
					if (AVOID_HIGHWAYS_jfieldId == IntPtr.Zero)
						AVOID_HIGHWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_HIGHWAYS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_HIGHWAYS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the AVOID_PARKS constant.
			/// </summary>
			static IntPtr AVOID_PARKS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_PARKS']"
			[global::Android.Runtime.Register ("AVOID_PARKS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidParks {
				get {
					if (AVOID_PARKS_jfieldId == IntPtr.Zero)
						AVOID_PARKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_PARKS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_PARKS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the AVOID_TOLL_ROADS constant.
			/// </summary>
			static IntPtr AVOID_TOLL_ROADS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_TOLL_ROADS']"
			[global::Android.Runtime.Register ("AVOID_TOLL_ROADS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidTollRoads {
				get {
					if (AVOID_TOLL_ROADS_jfieldId == IntPtr.Zero)
						AVOID_TOLL_ROADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_TOLL_ROADS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_TOLL_ROADS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the AVOID_TUNNELS constant.
			/// </summary>
			static IntPtr AVOID_TUNNELS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='AVOID_TUNNELS']"
			[global::Android.Runtime.Register ("AVOID_TUNNELS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption AvoidTunnels {
				get {
					if (AVOID_TUNNELS_jfieldId == IntPtr.Zero)
						AVOID_TUNNELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID_TUNNELS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AVOID_TUNNELS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the BLOCKED_ROADS constant.
			/// </summary>
			static IntPtr BLOCKED_ROADS_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='BLOCKED_ROADS']"
			[global::Android.Runtime.Register ("BLOCKED_ROADS")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption BlockedRoads {
				get {
					if (BLOCKED_ROADS_jfieldId == IntPtr.Zero)
						BLOCKED_ROADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLOCKED_ROADS", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLOCKED_ROADS_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the CARPOOL constant.
			/// </summary>
			static IntPtr CARPOOL_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='CARPOOL']"
			[global::Android.Runtime.Register ("CARPOOL")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption Carpool {
				get {
					if (CARPOOL_jfieldId == IntPtr.Zero)
						CARPOOL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARPOOL", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARPOOL_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the START_DIRECTION constant.
			/// </summary>
			static IntPtr START_DIRECTION_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='START_DIRECTION']"
			[global::Android.Runtime.Register ("START_DIRECTION")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption StartDirection {
				get {
					if (START_DIRECTION_jfieldId == IntPtr.Zero)
						START_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_DIRECTION", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_DIRECTION_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Field ID cache for the TIME_RESTRICTED_TURN constant.
			/// </summary>
			static IntPtr TIME_RESTRICTED_TURN_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/enum[@name='RouteResult.ViolatedOption']/field[@name='TIME_RESTRICTED_TURN']"
			[global::Android.Runtime.Register ("TIME_RESTRICTED_TURN")]
			public static Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption TimeRestrictedTurn {
				get {
					if (TIME_RESTRICTED_TURN_jfieldId == IntPtr.Zero)
						TIME_RESTRICTED_TURN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_RESTRICTED_TURN", "Lcom/here/android/mpa/routing/RouteResult$ViolatedOption;");
					// As with the other constants, the static field is read on the class
					// reference, since enum constants have no instance to read from.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_RESTRICTED_TURN_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteResult.ViolatedOption> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle constructor used to wrap ViolatedOption references returned by valueOf,
			/// values and the constant getters. ViolatedOption has no public constructor.
			/// </summary>
			internal ViolatedOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	
		/// <summary>
		/// Global reference to the outer RouteResult class. The `new` modifier hides the base class
		/// member, and this field is separate from the nested enum's java_class_handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class once and stores it through the ref parameter for
				// later calls.
				return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports RouteResult's own Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RouteResult); }
		}

		/// <summary>
		/// Cached method ID for getRoute, looked up the first time Route is read.
		/// </summary>
		static IntPtr id_getRoute;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/method[@name='getRoute' and count(parameter)=0]"
		public Com.Here.Android.Mpa.Routing.Route Route {
			[global::Android.Runtime.Register ("getRoute", "()Lcom/here/android/mpa/routing/Route;", "GetGetRouteHandler")]
			get {
				if (id_getRoute == IntPtr.Zero)
					id_getRoute = JNIEnv.GetMethodID (class_ref, "getRoute", "()Lcom/here/android/mpa/routing/Route;");
				try {
					// Wraps the Route returned by Java, and the wrapper owns the transferred local
					// reference.
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.Route> (JNIEnv.CallObjectMethod (Handle, id_getRoute), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Cached method ID for getViolatedOptions.
		/// </summary>
		static IntPtr id_getViolatedOptions;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteResult']/method[@name='getViolatedOptions' and count(parameter)=0]"
		public Java.Util.EnumSet ViolatedOptions {
			[global::Android.Runtime.Register ("getViolatedOptions", "()Ljava/util/EnumSet;", "GetGetViolatedOptionsHandler")]
			get {
				if (id_getViolatedOptions == IntPtr.Zero)
					id_getViolatedOptions = JNIEnv.GetMethodID (class_ref, "getViolatedOptions", "()Ljava/util/EnumSet;");
				try {
					// The set is returned as a raw java.util.EnumSet wrapper, not a typed managed
					// collection, so callers read its contents through the Java collection API.
					return global::Java.Lang.Object.GetObject<Java.Util.EnumSet> (JNIEnv.CallObjectMethod (Handle, id_getViolatedOptions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// The only constructor, which wraps an existing Java RouteResult reference when GetObject
		/// builds a wrapper for one.
		/// </summary>
		internal RouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
