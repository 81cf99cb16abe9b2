/*
 * Exposes a Java map marker object to .NET through JNI. Every constructor, property and method
 * looks up its Java method ID on first use, caches it in a static field, and calls the Java
 * instance held in Handle. Object results come back as local references that the wrapping call
 * takes over, and strings are converted in both directions. Managed object arguments are kept
 * alive until each call returns. The nested invoker works the other way for the drag listener
 * interface: it lets a Java listener be used as IOnDragListener and routes Java callbacks into
 * managed implementations through static delegates.
 */
using System;

namespace Com.Here.Android.Mpa.Mapping {
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapMarker", DoNotGenerateAcw=true)]
	public sealed partial class MapMarker : global::Com.Here.Android.Mpa.Mapping.MapObject
	{
		/// <summary>
		/// Cache for the Java class reference. FindClass receives it by ref so the result of the
		/// lookup by name can be stored and reused by later calls, and every MapMarker method ID is
		/// resolved against it.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/here/android/mpa/mapping/MapMarker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this binding stands for.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapMarker); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value decides whether this wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		internal MapMarker (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the two-argument Java constructor. It is resolved on the first
		/// construction and reused by every later one.
		/// </summary>
		static System.IntPtr id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_Lcom_here_android_mpa_common_Image_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate'] and parameter[2][@type='com.here.android.mpa.common.Image']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/Image;)V", "")]
		public unsafe MapMarker (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0, global::Com.Here.Android.Mpa.Common.Image p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Each public constructor passes a zero handle to the base and builds the Java object
			// itself. If a handle is already attached at this point, a Java instance already backs
			// this object, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Arguments are packed into a stack array of JValue in the order of the Java
				// signature: element 0 is the coordinate and element 1 is the image.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// The cast to object makes this System.Object.GetType, the .NET runtime type. A
				// plain GetType() here would call the Java-backed GetType declared below, which
				// needs a handle that does not exist yet.
				if (((object) this).GetType () != typeof (MapMarker)) {
					// For a runtime type other than MapMarker, the instance is created from the
					// .NET type and the signature string rather than through the cached
					// constructor ID.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/Image;)V", __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/Image;)V", __args);
					return;
				}

				if (id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_Lcom_here_android_mpa_common_Image_ == IntPtr.Zero)
					id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_Lcom_here_android_mpa_common_Image_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/Image;)V");
				// Creation happens in two steps. StartCreateInstance allocates the Java object and
				// SetHandle takes over the returned local reference. FinishCreateInstance then
				// runs the constructor on that handle with the same arguments, so the managed
				// object is already attached when the Java constructor runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_Lcom_here_android_mpa_common_Image_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_Lcom_here_android_mpa_common_Image_, __args);
			} finally {
				// Keeps p0 and p1 reachable until the JNI calls have finished. __args holds only
				// their raw handles, so the wrappers must not be collected while the call is still
				// using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID of the no-argument constructor. It follows the same allocate-then-construct
		/// steps as the two-argument constructor, but with no argument array.
		/// </summary>
		static System.IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MapMarker () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				if (((object) this).GetType () != typeof (MapMarker)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// A zero ID means it has not been resolved yet, so the lookup runs only on the
				// first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the constructor that takes a single float.
		/// </summary>
		static System.IntPtr id_ctor_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(F)V", "")]
		public unsafe MapMarker (float p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// A float is passed by value, so unlike the constructors that take objects, the
				// finally block has nothing to keep alive.
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () != typeof (MapMarker)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(F)V", __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(F)V", __args);
					return;
				}

				if (id_ctor_F == IntPtr.Zero)
					id_ctor_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_F, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_F, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the constructor that takes only a coordinate.
		/// </summary>
		static System.IntPtr id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/android/mpa/common/GeoCoordinate;)V", "")]
		public unsafe MapMarker (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () != typeof (MapMarker)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/here/android/mpa/common/GeoCoordinate;)V", __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/here/android/mpa/common/GeoCoordinate;)V", __args);
					return;
				}

				if (id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
					id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoCoordinate;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_here_android_mpa_common_GeoCoordinate_, __args);
			} finally {
				// Keeps the coordinate wrapper alive until the Java constructor has used its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// MapMarker's method IDs are static because the Java class is fixed. Each one stays zero
		/// until its member is first used.
		/// </summary>
		static System.IntPtr id_getAnchorPoint;
		public global::Android.Graphics.PointF AnchorPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getAnchorPoint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnchorPoint", "()Landroid/graphics/PointF;", "GetGetAnchorPointHandler")]
			get {
				if (id_getAnchorPoint == IntPtr.Zero)
					id_getAnchorPoint = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAnchorPoint", "()Landroid/graphics/PointF;");
				try {
					// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
					// wraps it as a PointF and takes over that reference, so nothing is left to
					// free here.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAnchorPoint), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.IntPtr id_getCoordinate;
		public global::Com.Here.Android.Mpa.Common.GeoCoordinate Coordinate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getCoordinate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCoordinate", "()Lcom/here/android/mpa/common/GeoCoordinate;", "GetGetCoordinateHandler")]
			get {
				if (id_getCoordinate == IntPtr.Zero)
					id_getCoordinate = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCoordinate", "()Lcom/here/android/mpa/common/GeoCoordinate;");
				try {
					// Uses the same pattern as AnchorPoint: the returned local reference is handed
					// to the GeoCoordinate wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoCoordinate> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCoordinate), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.IntPtr id_getDescription;
		public string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				try {
					// GetString converts the returned Java string into a .NET string and, under
					// TransferLocalRef, releases the local reference.
					return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDescription), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.IntPtr id_getIcon;
		public global::Com.Here.Android.Mpa.Common.Image Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getIcon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIcon", "()Lcom/here/android/mpa/common/Image;", "GetGetIconHandler")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/here/android/mpa/common/Image;");
				try {
					// Wraps the returned Java image. From then on, the wrapper owns the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.Image> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIcon), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.IntPtr id_getInfoBubbleHashCode;
		public int InfoBubbleHashCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getInfoBubbleHashCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInfoBubbleHashCode", "()I", "GetGetInfoBubbleHashCodeHandler")]
			get {
				if (id_getInfoBubbleHashCode == IntPtr.Zero)
					id_getInfoBubbleHashCode = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getInfoBubbleHashCode", "()I");
				try {
					// Primitive results come straight back from CallIntMethod, with no reference
					// to release.
					return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getInfoBubbleHashCode);
				} finally {
				}
			}
		}

		static System.IntPtr id_isDraggable;
		public bool IsDraggable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='isDraggable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDraggable", "()Z", "GetIsDraggableHandler")]
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				try {
					// CallBooleanMethod returns the Java boolean as a .NET bool, so no reference
					// handling is needed.
					return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDraggable);
				} finally {
				}
			}
		}

		static System.IntPtr id_isInfoBubbleVisible;
		public bool IsInfoBubbleVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='isInfoBubbleVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInfoBubbleVisible", "()Z", "GetIsInfoBubbleVisibleHandler")]
			get {
				if (id_isInfoBubbleVisible == IntPtr.Zero)
					id_isInfoBubbleVisible = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isInfoBubbleVisible", "()Z");
				try {
					// Reads the bubble state the same way as IsDraggable, through a cached ID and
					// a boolean call.
					return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInfoBubbleVisible);
				} finally {
				}
			}
		}

		static System.IntPtr id_getTitle;
		public string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				try {
					// The title is converted and its reference released in the same way as
					// Description.
					return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTitle), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.IntPtr id_getTransparency;
		public float Transparency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getTransparency' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransparency", "()F", "GetGetTransparencyHandler")]
			get {
				if (id_getTransparency == IntPtr.Zero)
					id_getTransparency = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getTransparency", "()F");
				try {
					// Read as a float straight from the Java getter, with no conversion.
					return global::Android.Runtime.JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getTransparency);
				} finally {
				}
			}
		}

		/// <summary>
		/// Backs GetType, which returns the Java map object type, not the .NET type. Code in this
		/// class that needs the .NET type must call GetType through an object cast, as the
		/// constructors do.
		/// </summary>
		static System.IntPtr id_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;", "")]
		public override unsafe global::Com.Here.Android.Mpa.Mapping.MapObject.Type GetType ()
		{
			if (id_getType == IntPtr.Zero)
				id_getType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;");
			try {
				// The Java type value arrives as a local reference and is wrapped as
				// MapObject.Type, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapObject.Type> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Cached ID for the void Java hideInfoBubble call, which takes no arguments.
		/// </summary>
		static System.IntPtr id_hideInfoBubble;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='hideInfoBubble' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideInfoBubble", "()V", "")]
		public void HideInfoBubble ()
		{
			if (id_hideInfoBubble == IntPtr.Zero)
				id_hideInfoBubble = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "hideInfoBubble", "()V");
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hideInfoBubble);
			} finally {
			}
		}

		/// <summary>
		/// Like most setters here, this returns the marker that the Java method hands back, wrapped
		/// again, so calls can be chained.
		/// </summary>
		static System.IntPtr id_setAnchorPoint_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setAnchorPoint' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("setAnchorPoint", "(Landroid/graphics/PointF;)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetAnchorPoint (global::Android.Graphics.PointF p0)
		{
			if (id_setAnchorPoint_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_setAnchorPoint_Landroid_graphics_PointF_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setAnchorPoint", "(Landroid/graphics/PointF;)Lcom/here/android/mpa/mapping/MapMarker;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// The Java result is wrapped as a MapMarker that takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setAnchorPoint_Landroid_graphics_PointF_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the PointF wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static System.IntPtr id_setCoordinate_Lcom_here_android_mpa_common_GeoCoordinate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setCoordinate' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate']]"
		[global::Android.Runtime.Register ("setCoordinate", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetCoordinate (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0)
		{
			if (id_setCoordinate_Lcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
				id_setCoordinate_Lcom_here_android_mpa_common_GeoCoordinate_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setCoordinate", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/mapping/MapMarker;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// Same return handling as SetAnchorPoint: the marker returned by Java is wrapped
				// and returned.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setCoordinate_Lcom_here_android_mpa_common_GeoCoordinate_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the coordinate wrapper alive for the duration of the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static System.IntPtr id_setDescription_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetDescription (string p0)
		{
			if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
				id_setDescription_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapMarker;");
			// The .NET string is copied into a new Java string whose local reference must be
			// freed. It is created before the try so the finally block can delete it even if the
			// call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setDescription_Ljava_lang_String_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only this method's local reference to the temporary Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static System.IntPtr id_setDraggable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setDraggable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setDraggable", "(Z)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetDraggable (bool p0)
		{
			if (id_setDraggable_Z == IntPtr.Zero)
				id_setDraggable_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDraggable", "(Z)Lcom/here/android/mpa/mapping/MapMarker;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// A bool is passed by value, so nothing needs to be kept alive.
				__args [0] = new global::Android.Runtime.JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setDraggable_Z, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static System.IntPtr id_setIcon_Lcom_here_android_mpa_common_Image_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.Image']]"
		[global::Android.Runtime.Register ("setIcon", "(Lcom/here/android/mpa/common/Image;)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetIcon (global::Com.Here.Android.Mpa.Common.Image p0)
		{
			if (id_setIcon_Lcom_here_android_mpa_common_Image_ == IntPtr.Zero)
				id_setIcon_Lcom_here_android_mpa_common_Image_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/here/android/mpa/common/Image;)Lcom/here/android/mpa/mapping/MapMarker;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setIcon_Lcom_here_android_mpa_common_Image_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the image wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static System.IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapMarker;", "")]
		public unsafe global::Com.Here.Android.Mpa.Mapping.MapMarker SetTitle (string p0)
		{
			if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTitle_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapMarker;");
			// Same string handling as SetDescription: create a Java string, pass it, and delete
			// its local reference in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setTitle_Ljava_lang_String_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static System.IntPtr id_setTransparency_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='setTransparency' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTransparency", "(F)Z", "")]
		public unsafe bool SetTransparency (float p0)
		{
			// Unlike the other setters, setTransparency returns a Java boolean instead of the
			// marker, so this call cannot be chained.
			if (id_setTransparency_F == IntPtr.Zero)
				id_setTransparency_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setTransparency", "(F)Z");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setTransparency_F, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the void Java showInfoBubble call, which takes no arguments.
		/// </summary>
		static System.IntPtr id_showInfoBubble;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker']/method[@name='showInfoBubble' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showInfoBubble", "()V", "")]
		public void ShowInfoBubble ()
		{
			if (id_showInfoBubble == IntPtr.Zero)
				id_showInfoBubble = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "showInfoBubble", "()V");
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showInfoBubble);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the drag listener interface so .NET code can hold it
		/// as IOnDragListener. Outgoing calls resolve method IDs against the object's own class,
		/// while the static n_ methods are the entry points through which Java reaches managed
		/// implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapMarker$OnDragListener", DoNotGenerateAcw=true)]
		internal class IOnDragListenerInvoker : global::Java.Lang.Object, IOnDragListener {
			/// <summary>
			/// Reference to the interface's Java class, used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/here/android/mpa/mapping/MapMarker$OnDragListener");
			/// <summary>
			/// Global reference to the concrete class of the wrapped object. It is created in the
			/// constructor, released in Dispose, and reported as ThresholdClass, and the
			/// per-instance method IDs are looked up against it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDragListenerInvoker); }
			}

			/// <summary>
			/// Resolves a handle to an IOnDragListener through the base GetObject, with transfer
			/// deciding who owns the reference.
			/// </summary>
			public static IOnDragListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDragListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the interface fails here with an InvalidCastException naming both types, instead of
			/// being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.mapping.MapMarker.OnDragListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once: the field is zeroed afterwards,
				// so a second Dispose skips the delete. The base disposal then handles the object
				// reference itself.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDragListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global one so it
				// stays valid after this call, and the local reference is then freed.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cached for the runtime's binding of onMarkerDrag. The Register attribute on
			/// IOnDragListener names the getter that fills it.
			/// </summary>
			static Delegate cb_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_;
			/// <summary>
			/// An instance field rather than a static one, because it is resolved against this
			/// object's own class_ref.
			/// </summary>
			IntPtr id_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_;

			static Delegate GetOnMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_Handler ()
			{
				// Built once, on the first request. CreateDelegate wraps n_OnMarkerDrag for calls
				// that arrive from Java.
				if (cb_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_ == null)
					cb_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_);
				return cb_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker.OnDragListener']/method[@name='onMarkerDrag' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.mapping.MapMarker']]"
			unsafe static void n_OnMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Called from Java with the JNI environment, the receiver and the marker. Both
				// handles are borrowed, hence DoNotTransfer, and the receiver is resolved to its
				// managed implementation before dispatch.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker.IOnDragListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDrag (p0);
			}

			public unsafe void OnMarkerDrag (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Outgoing direction: calls onMarkerDrag on the wrapped Java listener, resolving
				// the method ID on the first call.
				if (id_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_ == IntPtr.Zero)
					id_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onMarkerDrag", "(Lcom/here/android/mpa/mapping/MapMarker;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_, __args);
			}

			/// <summary>
			/// Drag-end counterpart of the onMarkerDrag delegate cache; it is filled by the handler
			/// getter below.
			/// </summary>
			static Delegate cb_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_;
			IntPtr id_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_;

			static Delegate GetOnMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_Handler ()
			{
				// Created lazily and shared by every registration of onMarkerDragEnd.
				if (cb_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_ == null)
					cb_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_);
				return cb_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker.OnDragListener']/method[@name='onMarkerDragEnd' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.mapping.MapMarker']]"
			unsafe static void n_OnMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Same dispatch as the drag callback: borrowed handles are resolved to managed
				// objects, then the interface method is called.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker.IOnDragListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDragEnd (p0);
			}

			public unsafe void OnMarkerDragEnd (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Resolved against this instance's class_ref, then used to call the Java listener.
				if (id_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_ == IntPtr.Zero)
					id_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onMarkerDragEnd", "(Lcom/here/android/mpa/mapping/MapMarker;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_, __args);
			}

			/// <summary>
			/// Drag-start counterpart of the two delegate caches above.
			/// </summary>
			static Delegate cb_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_;
			IntPtr id_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_;

			static Delegate GetOnMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_Handler ()
			{
				// Wraps n_OnMarkerDragStart once; later requests return the same delegate.
				if (cb_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_ == null)
					cb_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_);
				return cb_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapMarker.OnDragListener']/method[@name='onMarkerDragStart' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.mapping.MapMarker']]"
			unsafe static void n_OnMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the borrowed receiver and marker handles without taking ownership, then
				// dispatches to OnMarkerDragStart.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker.IOnDragListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapMarker> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDragStart (p0);
			}

			public unsafe void OnMarkerDragStart (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Outgoing drag-start call: passes the marker's handle to the Java listener.
				if (id_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_ == IntPtr.Zero)
					id_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onMarkerDragStart", "(Lcom/here/android/mpa/mapping/MapMarker;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_, __args);
			}
		}
	}
}
