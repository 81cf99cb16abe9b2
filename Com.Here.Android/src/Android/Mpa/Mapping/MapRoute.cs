/*
 * Binds the Java MapRoute map object to managed code. Constructors create the Java instance,
 * getters read color, maneuver-number visibility, route, render type and object type, and setters
 * pass new values to Java and return the MapRoute the Java method returns. Most members resolve a
 * JNI class, method or field ID on first use and cache it in a static IntPtr, so only the first
 * call pays for the lookup. Java objects that come back are local references handed to GetObject
 * or GetArray with TransferLocalRef, which take ownership. The nested RenderType binds the Java
 * enum of that name, with its three constants and value, valueOf and values.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{
	/// <summary>Map object class that represents a routes overlaid on map data.<para>This class also supports styling attributes that can be used to control how a route should be rendered on the map.</para></summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']"
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRoute", DoNotGenerateAcw=true)]
	public sealed class MapRoute : global::Com.Here.Android.Mpa.Mapping.MapObject {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it in through class_ref. It
		/// stays zero until the first lookup, and afterwards class_ref returns the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRoute", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// maps to, for use by the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapRoute); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base whether the new
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal MapRoute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached ID of the Java MapRoute(Route) constructor, filled in only on the exact-type path
		/// below.
		/// </summary>
		static IntPtr id_ctor_Lcom_here_android_mpa_routing_Route_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/constructor[@name='MapRoute' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.routing.Route']]"
		[Register (".ctor", "(Lcom/here/android/mpa/routing/Route;)V", "")]
		public unsafe MapRoute (global::Com.Here.Android.Mpa.Routing.Route p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and holds only p0's raw handle, so p0
				// itself must stay reachable until the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The cast to object calls System.Object.GetType, because GetType on this class is
				// the Java getType call. When the runtime type is a managed subclass, the Java
				// instance is created from that type and signature, so the subclass's Java peer is
				// built rather than a plain MapRoute. On this path the cached constructor ID is
				// not used.
				if (((object) this).GetType () != typeof (MapRoute)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/here/android/mpa/routing/Route;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/here/android/mpa/routing/Route;)V", __args);
					return;
				}

				// For an exact MapRoute, the <init>(Route) ID is resolved once and the Java
				// constructor is called. Its local reference is given to SetHandle before
				// FinishCreateInstance completes construction.
				if (id_ctor_Lcom_here_android_mpa_routing_Route_ == IntPtr.Zero)
					id_ctor_Lcom_here_android_mpa_routing_Route_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/android/mpa/routing/Route;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_here_android_mpa_routing_Route_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_here_android_mpa_routing_Route_, __args);
			} finally {
				// Keeps p0 alive until this point, so its Java object cannot be released while the
				// constructor call is still using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the instance is exactly
		/// MapRoute.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/constructor[@name='MapRoute' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MapRoute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same split as the Route constructor. Subclasses are created by runtime
				// type with signature ()V, and exact MapRoute instances go through the cached
				// id_ctor.
				if (((object) this).GetType () != typeof (MapRoute)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for getColor, filled in on the first read of Color.
		/// </summary>
		static IntPtr id_getColor;
		/// <summary>The routes line render color.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='getColor' and count(parameter)=0]"
		public int Color {
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The getColor ID is resolved on the first read. Every read then makes a fresh JNI
				// call, so the value reflects the Java object's current color.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getColor);
				} finally {
				}
			}
		}

		static IntPtr id_isManeuverNumberVisible;
		/// <summary>Checks whether the maneuver numbers is shown for the route or not</summary>
		/// <returns><para>true if the maneuver numbers is shown for the route, false otherwise</para></returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='isManeuverNumberVisible' and count(parameter)=0]"
		public bool IsManeuverNumberVisible {
			[Register ("isManeuverNumberVisible", "()Z", "GetIsManeuverNumberVisibleHandler")]
			get {
				// Resolved and cached like getColor; the Java boolean comes back as a managed
				// bool.
				if (id_isManeuverNumberVisible == IntPtr.Zero)
					id_isManeuverNumberVisible = JNIEnv.GetMethodID (class_ref, "isManeuverNumberVisible", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isManeuverNumberVisible);
				} finally {
				}
			}
		}

		static IntPtr id_getRoute;
		/// <summary>The route geometry</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='getRoute' and count(parameter)=0]"
		public global::Com.Here.Android.Mpa.Routing.Route Route {
			[Register ("getRoute", "()Lcom/here/android/mpa/routing/Route;", "GetGetRouteHandler")]
			get {
				// Each read calls getRoute again, and GetObject wraps the returned local reference
				// as a Route, taking ownership of it.
				if (id_getRoute == IntPtr.Zero)
					id_getRoute = JNIEnv.GetMethodID (class_ref, "getRoute", "()Lcom/here/android/mpa/routing/Route;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.Route> (JNIEnv.CallObjectMethod  (Handle, id_getRoute), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getRenderType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='getRenderType' and count(parameter)=0]"
		[Register ("getRenderType", "()Lcom/here/android/mpa/mapping/MapRoute$RenderType;", "")]
		public MapRoute.RenderType GetRenderType ()
		{
			// Returns the Java object's current render type, wrapped by GetObject as a RenderType
			// from the nested enum binding.
			if (id_getRenderType == IntPtr.Zero)
				id_getRenderType = JNIEnv.GetMethodID (class_ref, "getRenderType", "()Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
			try {
				return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute.RenderType> (JNIEnv.CallObjectMethod  (Handle, id_getRenderType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getType;
		/// <summary>Returns the type of the MapObject object. This can be used to identify the actual object type. <para>Note that this method will not be able to identify if any specialized sub-class of object is being used. Custom extenders of <c><see cref="Com.Here.Android.Mpa.Mapping.MapObject"></see></c> should override this method to return a unique value within their own package name namespace.</para></summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;", "")]
		public override MapObject.Type GetType ()
		{
			// Overrides MapObject's GetType and asks the Java object for its MapObject.Type.
			// Because it hides object.GetType by name, code that needs the managed System.Type
			// must cast to object first, as the constructors do.
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;");
			try {
				return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapObject.Type> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_setColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColor", "(I)Lcom/here/android/mpa/mapping/MapRoute;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapRoute SetColor (int p0)
		{
			// Passes the int to Java setColor and returns the MapRoute that the Java method
			// returns, wrapped by GetObject. No managed state is changed.
			if (id_setColor_I == IntPtr.Zero)
				id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)Lcom/here/android/mpa/mapping/MapRoute;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute> (JNIEnv.CallObjectMethod  (Handle, id_setColor_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_setManeuverNumberVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='setManeuverNumberVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setManeuverNumberVisible", "(Z)Lcom/here/android/mpa/mapping/MapRoute;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapRoute SetManeuverNumberVisible (bool p0)
		{
			// The bool goes into a JValue as a JNI boolean, matching the (Z) signature, and the
			// returned MapRoute is wrapped as in SetColor.
			if (id_setManeuverNumberVisible_Z == IntPtr.Zero)
				id_setManeuverNumberVisible_Z = JNIEnv.GetMethodID (class_ref, "setManeuverNumberVisible", "(Z)Lcom/here/android/mpa/mapping/MapRoute;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute> (JNIEnv.CallObjectMethod  (Handle, id_setManeuverNumberVisible_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_setRenderType_Lcom_here_android_mpa_mapping_MapRoute_RenderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='setRenderType' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.mapping.MapRoute.RenderType']]"
		[Register ("setRenderType", "(Lcom/here/android/mpa/mapping/MapRoute$RenderType;)Lcom/here/android/mpa/mapping/MapRoute;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapRoute SetRenderType (global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType p0)
		{
			// The setRenderType ID is resolved once and cached, like the other setters.
			if (id_setRenderType_Lcom_here_android_mpa_mapping_MapRoute_RenderType_ == IntPtr.Zero)
				id_setRenderType_Lcom_here_android_mpa_mapping_MapRoute_RenderType_ = JNIEnv.GetMethodID (class_ref, "setRenderType", "(Lcom/here/android/mpa/mapping/MapRoute$RenderType;)Lcom/here/android/mpa/mapping/MapRoute;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Here.Android.Mpa.Mapping.MapRoute __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute> (JNIEnv.CallObjectMethod  (Handle, id_setRenderType_Lcom_here_android_mpa_mapping_MapRoute_RenderType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the call throws, and keeps the RenderType wrapper reachable until
				// Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_setRoute_Lcom_here_android_mpa_routing_Route_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute']/method[@name='setRoute' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.routing.Route']]"
		[Register ("setRoute", "(Lcom/here/android/mpa/routing/Route;)Lcom/here/android/mpa/mapping/MapRoute;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapRoute SetRoute (global::Com.Here.Android.Mpa.Routing.Route p0)
		{
			// Follows the same pattern as SetRenderType, with the Route argument kept alive by the
			// finally block.
			if (id_setRoute_Lcom_here_android_mpa_routing_Route_ == IntPtr.Zero)
				id_setRoute_Lcom_here_android_mpa_routing_Route_ = JNIEnv.GetMethodID (class_ref, "setRoute", "(Lcom/here/android/mpa/routing/Route;)Lcom/here/android/mpa/mapping/MapRoute;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Here.Android.Mpa.Mapping.MapRoute __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute> (JNIEnv.CallObjectMethod  (Handle, id_setRoute_Lcom_here_android_mpa_routing_Route_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>An enumeration of common color style definitions.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']"
		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRoute$RenderType", DoNotGenerateAcw=true)]
		public sealed class RenderType : global::Java.Lang.Enum {
			/// <summary>
			/// Cached ID of the static CUSTOM field; it stays zero until Custom is first read.
			/// </summary>
			static IntPtr CUSTOM_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/field[@name='CUSTOM']"
			[Register ("CUSTOM")]
			public static global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType Custom {
				get {
					// The field ID is resolved once, but the static field is read on every access,
					// and the local reference it returns is handed to GetObject.
					if (CUSTOM_jfieldId == IntPtr.Zero)
						CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOM", "Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CUSTOM_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute.RenderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PRIMARY_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/field[@name='PRIMARY']"
			[Register ("PRIMARY")]
			public static global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType Primary {
				get {
					// Uses the same lookup-once, read-every-time pattern as Custom, for the
					// PRIMARY field.
					if (PRIMARY_jfieldId == IntPtr.Zero)
						PRIMARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRIMARY", "Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRIMARY_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute.RenderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SECONDARY_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/field[@name='SECONDARY']"
			[Register ("SECONDARY")]
			public static global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType Secondary {
				get {
					// Same as Custom and Primary, for the SECONDARY field.
					if (SECONDARY_jfieldId == IntPtr.Zero)
						SECONDARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECONDARY", "Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SECONDARY_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute.RenderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested enum caches its own Java class. Inside RenderType, class_ref refers to
			/// this class, not to MapRoute's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRoute$RenderType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RenderType); }
			}

			/// <summary>
			/// Wraps an existing Java enum constant reference, with transfer deciding who owns that
			/// reference.
			/// </summary>
			internal RenderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_value;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public int Value ()
			{
				// Returns the int that Java value() gives for this constant; the method ID is
				// cached on the first call.
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_value);
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRoute$RenderType;", "")]
			public static unsafe global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType ValueOf (string p0)
			{
				// valueOf is static, so its ID comes from GetStaticMethodID and it is called on
				// the class rather than on an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
				// p0 is copied into a new Java string local reference. The finally block deletes
				// it after the call, whether the call succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapRoute.RenderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRoute.RenderType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/android/mpa/mapping/MapRoute$RenderType;", "")]
			public static global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType[] Values ()
			{
				// Resolved with GetStaticMethodID like valueOf, since values is static on the enum
				// class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/mapping/MapRoute$RenderType;");
				try {
					// GetArray turns the returned Java array into a managed RenderType[] of the
					// given element type and takes ownership of the array's local reference.
					return (global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Mapping.MapRoute.RenderType));
				} finally {
				}
			}

		}
	}
}
