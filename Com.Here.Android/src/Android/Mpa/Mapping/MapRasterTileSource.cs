/*
 * Exposes a Java raster tile source class, with its nested helper, result and error-enum classes,
 * to managed code over JNI. Each managed member looks up a JNI method or field ID on first use,
 * caches it in a static field, and then calls into Java. Virtual members pick a normal or a
 * non-virtual Java call depending on whether the instance is a managed subclass. Paired static n_
 * callbacks and their handler getters carry calls the other way, so Java can reach managed
 * overrides, including the abstract HasTile that every subclass must supply. Local JNI references
 * made for arguments or results are either handed to a wrapper or deleted in a finally block.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Android.Mpa.Mapping {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']"
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRasterTileSource", DoNotGenerateAcw=true)]
	public abstract class MapRasterTileSource : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass through the ref parameter on the first read of class_ref, and
		/// shared by all instances afterwards; it stays zero until then.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on the first call and returns the cached handle after that.
		/// Every method ID lookup on this class goes through it, so it must succeed before any
		/// member can call into Java.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRasterTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is targeted by the non-virtual calls made when this
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). When they are equal, the object wraps a plain
		/// Java instance and a normal virtual call is correct; any other value means a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapRasterTileSource); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected MapRasterTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor; zero until the base-type construction
		/// branch first needs it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/constructor[@name='MapRasterTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected MapRasterTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, for example when the runtime
			// built this wrapper around an existing Java object, so creating a second Java
			// instance would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so that calls made on the Java side reach the managed overrides rather
				// than the base behaviour.
				if (GetType () != typeof (MapRasterTileSource)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Runs only after SetHandle has tied the new Java object to this wrapper, so
					// construction is completed on an object the wrapper already owns.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and then reused by later constructions of
				// the base type.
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
		/// Holds the delegate that Java calls for getBoundingArea. Keeping it in a static field
		/// keeps it reachable for as long as the registration uses it.
		/// </summary>
		static Delegate cb_getBoundingArea;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BoundingArea. It creates the
		/// delegate from n_GetBoundingArea on the first request and returns that same instance on
		/// every later request.
		/// </summary>
		static Delegate GetGetBoundingAreaHandler ()
		{
			if (cb_getBoundingArea == null)
				cb_getBoundingArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingArea);
			return cb_getBoundingArea;
		}

		/// <summary>
		/// Entry point for Java calls to getBoundingArea on an object backed by a managed subclass.
		/// It looks up the managed wrapper without taking ownership of the caller's reference, then
		/// reads the property, which may be overridden.
		/// </summary>
		static IntPtr n_GetBoundingArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference, so the managed result is turned into a new local
			// handle for the caller to receive.
			return JNIEnv.ToLocalJniHandle (__this.BoundingArea);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the virtual getBoundingArea method; zero until the first read of
		/// BoundingArea.
		/// </summary>
		static IntPtr id_getBoundingArea;
		/// <summary>
		/// Reads the Java bounding area and wraps it as a GeoBoundingBox, taking ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Here.Android.Mpa.Common.GeoBoundingBox BoundingArea {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='getBoundingArea' and count(parameter)=0]"
			[Register ("getBoundingArea", "()Lcom/here/android/mpa/common/GeoBoundingBox;", "GetGetBoundingAreaHandler")]
			get {
				// The method ID is resolved against class_ref once and then reused by every call
				// that takes the virtual path.
				if (id_getBoundingArea == IntPtr.Zero)
					id_getBoundingArea = JNIEnv.GetMethodID (class_ref, "getBoundingArea", "()Lcom/here/android/mpa/common/GeoBoundingBox;");
				try {

					// A plain wrapper uses a virtual call. A managed subclass instead calls the
					// Java base implementation non-virtually, so that an override calling
					// base.BoundingArea does not dispatch through Java back into itself and
					// recurse. That branch looks up the method ID on each call instead of using
					// the cached one.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoBoundingBox> (JNIEnv.CallObjectMethod (Handle, id_getBoundingArea), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoBoundingBox> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingArea", "()Lcom/here/android/mpa/common/GeoBoundingBox;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getCacheExpiration; it follows the same
		/// create-once pattern as the other handlers here.
		/// </summary>
		static Delegate cb_getCacheExpiration;
#pragma warning disable 0169
		static Delegate GetGetCacheExpirationHandler ()
		{
			if (cb_getCacheExpiration == null)
				cb_getCacheExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCacheExpiration);
			return cb_getCacheExpiration;
		}

		/// <summary>
		/// The int result is returned to Java as it is, so no reference conversion is needed,
		/// unlike the object-returning callbacks.
		/// </summary>
		static int n_GetCacheExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheExpiration;
		}
#pragma warning restore 0169

		static IntPtr id_getCacheExpiration;
		/// <summary>
		/// Reads the Java cache expiration value as a plain int through the same virtual or
		/// non-virtual dispatch rule used by BoundingArea.
		/// </summary>
		public virtual unsafe int CacheExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='getCacheExpiration' and count(parameter)=0]"
			[Register ("getCacheExpiration", "()I", "GetGetCacheExpirationHandler")]
			get {
				if (id_getCacheExpiration == IntPtr.Zero)
					id_getCacheExpiration = JNIEnv.GetMethodID (class_ref, "getCacheExpiration", "()I");
				try {

					// A jint comes back directly, so there is no local reference to wrap or
					// release on either branch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCacheExpiration);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheExpiration", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to isCachingEnabled.
		/// </summary>
		static Delegate cb_isCachingEnabled;
#pragma warning disable 0169
		static Delegate GetIsCachingEnabledHandler ()
		{
			if (cb_isCachingEnabled == null)
				cb_isCachingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCachingEnabled);
			return cb_isCachingEnabled;
		}

		/// <summary>
		/// Returns the managed, possibly overridden, IsCachingEnabled value directly to Java as a
		/// boolean.
		/// </summary>
		static bool n_IsCachingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCachingEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isCachingEnabled;
		/// <summary>
		/// Reads the Java caching flag. The base-type check decides between a virtual call and a
		/// non-virtual call to the Java implementation.
		/// </summary>
		public virtual unsafe bool IsCachingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='isCachingEnabled' and count(parameter)=0]"
			[Register ("isCachingEnabled", "()Z", "GetIsCachingEnabledHandler")]
			get {
				if (id_isCachingEnabled == IntPtr.Zero)
					id_isCachingEnabled = JNIEnv.GetMethodID (class_ref, "isCachingEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCachingEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCachingEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getZIndex.
		/// </summary>
		static Delegate cb_getZIndex;
#pragma warning disable 0169
		static Delegate GetGetZIndexHandler ()
		{
			if (cb_getZIndex == null)
				cb_getZIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZIndex);
			return cb_getZIndex;
		}

		/// <summary>
		/// Lets Java read an overridden ZIndex from a managed subclass; the int needs no
		/// conversion.
		/// </summary>
		static int n_GetZIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getZIndex;
		/// <summary>
		/// Reads the Java z-index as an int, using the same two-way dispatch as the other getters.
		/// </summary>
		public virtual unsafe int ZIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='getZIndex' and count(parameter)=0]"
			[Register ("getZIndex", "()I", "GetGetZIndexHandler")]
			get {
				if (id_getZIndex == IntPtr.Zero)
					id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getZIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZIndex", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-int getTileWithError call coming from Java.
		/// </summary>
		static Delegate cb_getTileWithError_III;
#pragma warning disable 0169
		static Delegate GetGetTileWithError_IIIHandler ()
		{
			if (cb_getTileWithError_III == null)
				cb_getTileWithError_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetTileWithError_III);
			return cb_getTileWithError_III;
		}

		/// <summary>
		/// The three ints arrive from Java in signature order and are passed on unchanged as p0, p1
		/// and p2. The resulting TileResult wrapper is turned back into a local JNI handle.
		/// </summary>
		static IntPtr n_GetTileWithError_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTileWithError (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getTileWithError with signature (III); zero until the first call.
		/// </summary>
		static IntPtr id_getTileWithError_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='getTileWithError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getTileWithError", "(III)Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult;", "GetGetTileWithError_IIIHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult GetTileWithError (int p0, int p1, int p2)
		{
			if (id_getTileWithError_III == IntPtr.Zero)
				id_getTileWithError_III = JNIEnv.GetMethodID (class_ref, "getTileWithError", "(III)Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult;");
			try {
				// The argument block lives on the stack only for this call. Its three slots must
				// stay in the same order as the (III) signature, or Java would receive the values
				// swapped.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// In both branches the returned local reference is handed to the new TileResult
				// wrapper through TransferLocalRef, so no separate delete is needed.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult> (JNIEnv.CallObjectMethod (Handle, id_getTileWithError_III, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileWithError", "(III)Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for hasTile. HasTile is abstract, so this callback path is the
		/// only way Java's hasTile reaches a managed implementation.
		/// </summary>
		static Delegate cb_hasTile_III;
#pragma warning disable 0169
		static Delegate GetHasTile_IIIHandler ()
		{
			if (cb_hasTile_III == null)
				cb_hasTile_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_HasTile_III);
			return cb_hasTile_III;
		}

		/// <summary>
		/// Called by Java when hasTile runs on a managed subclass. It dispatches to that subclass's
		/// required HasTile override and returns the bool directly. There is no managed-to-Java
		/// call for hasTile because the managed side supplies the implementation.
		/// </summary>
		static bool n_HasTile_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTile (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='hasTile' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("hasTile", "(III)Z", "GetHasTile_IIIHandler")]
		public abstract bool HasTile (int p0, int p1, int p2);

		/// <summary>
		/// Cached callback delegate for Java calls to hideAtZoomLevel.
		/// </summary>
		static Delegate cb_hideAtZoomLevel_I;
#pragma warning disable 0169
		static Delegate GetHideAtZoomLevel_IHandler ()
		{
			if (cb_hideAtZoomLevel_I == null)
				cb_hideAtZoomLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_HideAtZoomLevel_I);
			return cb_hideAtZoomLevel_I;
		}

		/// <summary>
		/// Passes the zoom argument to the managed, possibly overridden, HideAtZoomLevel and
		/// returns the resulting object to Java as a new local reference.
		/// </summary>
		static IntPtr n_HideAtZoomLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HideAtZoomLevel (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of hideAtZoomLevel with signature (I).
		/// </summary>
		static IntPtr id_hideAtZoomLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='hideAtZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hideAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetHideAtZoomLevel_IHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource HideAtZoomLevel (int p0)
		{
			if (id_hideAtZoomLevel_I == IntPtr.Zero)
				id_hideAtZoomLevel_I = JNIEnv.GetMethodID (class_ref, "hideAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				// A single-slot argument block, matching the one int in the (I) signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_hideAtZoomLevel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to hideAtZoomRange.
		/// </summary>
		static Delegate cb_hideAtZoomRange_II;
#pragma warning disable 0169
		static Delegate GetHideAtZoomRange_IIHandler ()
		{
			if (cb_hideAtZoomRange_II == null)
				cb_hideAtZoomRange_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_HideAtZoomRange_II);
			return cb_hideAtZoomRange_II;
		}

		/// <summary>
		/// Forwards both ints in their original order; swapping p0 and p1 here would change which
		/// end of the range the override receives.
		/// </summary>
		static IntPtr n_HideAtZoomRange_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HideAtZoomRange (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of hideAtZoomRange with signature (II).
		/// </summary>
		static IntPtr id_hideAtZoomRange_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='hideAtZoomRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("hideAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetHideAtZoomRange_IIHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource HideAtZoomRange (int p0, int p1)
		{
			if (id_hideAtZoomRange_II == IntPtr.Zero)
				id_hideAtZoomRange_II = JNIEnv.GetMethodID (class_ref, "hideAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				// Two slots, filled as p0 then p1, to match the (II) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_hideAtZoomRange_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to isShownAtZoomLevel.
		/// </summary>
		static Delegate cb_isShownAtZoomLevel_I;
#pragma warning disable 0169
		static Delegate GetIsShownAtZoomLevel_IHandler ()
		{
			if (cb_isShownAtZoomLevel_I == null)
				cb_isShownAtZoomLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsShownAtZoomLevel_I);
			return cb_isShownAtZoomLevel_I;
		}

		/// <summary>
		/// Returns the managed override's bool for the given zoom argument directly to Java.
		/// </summary>
		static bool n_IsShownAtZoomLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShownAtZoomLevel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isShownAtZoomLevel with signature (I).
		/// </summary>
		static IntPtr id_isShownAtZoomLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='isShownAtZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isShownAtZoomLevel", "(I)Z", "GetIsShownAtZoomLevel_IHandler")]
		public virtual unsafe bool IsShownAtZoomLevel (int p0)
		{
			if (id_isShownAtZoomLevel_I == IntPtr.Zero)
				id_isShownAtZoomLevel_I = JNIEnv.GetMethodID (class_ref, "isShownAtZoomLevel", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The boolean comes back as a value, so, like the int getters, there is no
				// reference to manage on either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isShownAtZoomLevel_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShownAtZoomLevel", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setBoundingArea.
		/// </summary>
		static Delegate cb_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
#pragma warning disable 0169
		static Delegate GetSetBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_Handler ()
		{
			if (cb_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_ == null)
				cb_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_);
			return cb_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
		}

		/// <summary>
		/// The Java GeoBoundingBox argument is wrapped with DoNotTransfer, because the Java caller
		/// still owns that reference and deleting it here would invalidate the caller's argument.
		/// </summary>
		static IntPtr n_SetBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Common.GeoBoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoBoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local handle that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBoundingArea (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setBoundingArea, which takes a GeoBoundingBox and returns a
		/// MapRasterTileSource.
		/// </summary>
		static IntPtr id_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='setBoundingArea' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoBoundingBox']]"
		[Register ("setBoundingArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetSetBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_Handler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource SetBoundingArea (global::Com.Here.Android.Mpa.Common.GeoBoundingBox p0)
		{
			if (id_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_ == IntPtr.Zero)
				id_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNIEnv.GetMethodID (class_ref, "setBoundingArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the managed wrapper, so the Java side receives the
				// handle of the GeoBoundingBox's Java peer.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_setBoundingArea_Lcom_here_android_mpa_common_GeoBoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBoundingArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setCacheExpiration.
		/// </summary>
		static Delegate cb_setCacheExpiration_I;
#pragma warning disable 0169
		static Delegate GetSetCacheExpiration_IHandler ()
		{
			if (cb_setCacheExpiration_I == null)
				cb_setCacheExpiration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCacheExpiration_I);
			return cb_setCacheExpiration_I;
		}

		/// <summary>
		/// Forwards the int to the managed override and returns its result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetCacheExpiration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCacheExpiration (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setCacheExpiration with signature (I).
		/// </summary>
		static IntPtr id_setCacheExpiration_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='setCacheExpiration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCacheExpiration", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetSetCacheExpiration_IHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource SetCacheExpiration (int p0)
		{
			if (id_setCacheExpiration_I == IntPtr.Zero)
				id_setCacheExpiration_I = JNIEnv.GetMethodID (class_ref, "setCacheExpiration", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_setCacheExpiration_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheExpiration", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setCachePrefix.
		/// </summary>
		static Delegate cb_setCachePrefix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCachePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setCachePrefix_Ljava_lang_String_ == null)
				cb_setCachePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCachePrefix_Ljava_lang_String_);
			return cb_setCachePrefix_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string before calling the override.
		/// </summary>
		static IntPtr n_SetCachePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java caller's string reference untouched, since this
			// callback does not own it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCachePrefix (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setCachePrefix, which takes a String and returns a MapRasterTileSource.
		/// </summary>
		static IntPtr id_setCachePrefix_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='setCachePrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCachePrefix", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetSetCachePrefix_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource SetCachePrefix (string p0)
		{
			if (id_setCachePrefix_Ljava_lang_String_ == IntPtr.Zero)
				id_setCachePrefix_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCachePrefix", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			// Creates a Java string as a local reference that this method owns. It is created
			// before the try so the finally block always has a value to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_setCachePrefix_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCachePrefix", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
					// Runs whether the Java call returns or throws, so the local string reference
					// created above is released on every path.
					JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setCachingEnabled.
		/// </summary>
		static Delegate cb_setCachingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCachingEnabled_ZHandler ()
		{
			if (cb_setCachingEnabled_Z == null)
				cb_setCachingEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetCachingEnabled_Z);
			return cb_setCachingEnabled_Z;
		}

		/// <summary>
		/// The boolean argument arrives from Java as a value and is passed straight to the
		/// override.
		/// </summary>
		static IntPtr n_SetCachingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCachingEnabled (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setCachingEnabled with signature (Z).
		/// </summary>
		static IntPtr id_setCachingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='setCachingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCachingEnabled", "(Z)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetSetCachingEnabled_ZHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource SetCachingEnabled (bool p0)
		{
			if (id_setCachingEnabled_Z == IntPtr.Zero)
				id_setCachingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCachingEnabled", "(Z)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_setCachingEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCachingEnabled", "(Z)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setZIndex.
		/// </summary>
		static Delegate cb_setZIndex_I;
#pragma warning disable 0169
		static Delegate GetSetZIndex_IHandler ()
		{
			if (cb_setZIndex_I == null)
				cb_setZIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetZIndex_I);
			return cb_setZIndex_I;
		}

		/// <summary>
		/// Forwards the int to the managed SetZIndex and returns the resulting object to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetZIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetZIndex (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setZIndex with signature (I).
		/// </summary>
		static IntPtr id_setZIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZIndex", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetSetZIndex_IHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource SetZIndex (int p0)
		{
			if (id_setZIndex_I == IntPtr.Zero)
				id_setZIndex_I = JNIEnv.GetMethodID (class_ref, "setZIndex", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_setZIndex_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZIndex", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to showAtZoomLevel.
		/// </summary>
		static Delegate cb_showAtZoomLevel_I;
#pragma warning disable 0169
		static Delegate GetShowAtZoomLevel_IHandler ()
		{
			if (cb_showAtZoomLevel_I == null)
				cb_showAtZoomLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ShowAtZoomLevel_I);
			return cb_showAtZoomLevel_I;
		}

		/// <summary>
		/// Forwards the zoom argument to the managed ShowAtZoomLevel and returns its object result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_ShowAtZoomLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShowAtZoomLevel (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of showAtZoomLevel with signature (I).
		/// </summary>
		static IntPtr id_showAtZoomLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='showAtZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetShowAtZoomLevel_IHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource ShowAtZoomLevel (int p0)
		{
			if (id_showAtZoomLevel_I == IntPtr.Zero)
				id_showAtZoomLevel_I = JNIEnv.GetMethodID (class_ref, "showAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_showAtZoomLevel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAtZoomLevel", "(I)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to showAtZoomRange.
		/// </summary>
		static Delegate cb_showAtZoomRange_II;
#pragma warning disable 0169
		static Delegate GetShowAtZoomRange_IIHandler ()
		{
			if (cb_showAtZoomRange_II == null)
				cb_showAtZoomRange_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ShowAtZoomRange_II);
			return cb_showAtZoomRange_II;
		}

		/// <summary>
		/// Passes both ints through in signature order to the managed override.
		/// </summary>
		static IntPtr n_ShowAtZoomRange_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShowAtZoomRange (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of showAtZoomRange with signature (II).
		/// </summary>
		static IntPtr id_showAtZoomRange_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource']/method[@name='showAtZoomRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("showAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;", "GetShowAtZoomRange_IIHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource ShowAtZoomRange (int p0, int p1)
		{
			if (id_showAtZoomRange_II == IntPtr.Zero)
				id_showAtZoomRange_II = JNIEnv.GetMethodID (class_ref, "showAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;");
			try {
				// Two slots filled as p0 then p1, matching the (II) signature. The returned object
				// is wrapped with TransferLocalRef, as in the other setters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallObjectMethod (Handle, id_showAtZoomRange_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAtZoomRange", "(II)Lcom/here/android/mpa/mapping/MapRasterTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.MapTileSystemHelper']"
		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRasterTileSource$MapTileSystemHelper", DoNotGenerateAcw=true)]
		public sealed class MapTileSystemHelper : global::Java.Lang.Object {
			/// <summary>
			/// Class handle cache for the nested Java class. It is separate from the outer class's
			/// cache because each Java class needs its own lookup.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Nested Java classes are found by their binary name, with a dollar sign
					// between the outer and inner class names.
					return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRasterTileSource$MapTileSystemHelper", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MapTileSystemHelper); }
			}

			/// <summary>
			/// Internal, so only this assembly, including the runtime's wrapping of existing Java
			/// objects, can bind an existing reference to this sealed helper.
			/// </summary>
			internal MapTileSystemHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.MapTileSystemHelper']/constructor[@name='MapRasterTileSource.MapTileSystemHelper' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public MapTileSystemHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound, for the same reason as in the
				// outer class's constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (MapTileSystemHelper)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The constructor ID is resolved against the helper's own class_ref, not the
					// outer class's.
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
			/// Cached ID of the static tileXYToQuadKey method with signature (III).
			/// </summary>
			static IntPtr id_tileXYToQuadKey_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.MapTileSystemHelper']/method[@name='tileXYToQuadKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("tileXYToQuadKey", "(III)Ljava/lang/String;", "")]
			public static unsafe string TileXYToQuadKey (int p0, int p1, int p2)
			{
				// Static methods need GetStaticMethodID; an instance method ID would not match
				// this call.
				if (id_tileXYToQuadKey_III == IntPtr.Zero)
					id_tileXYToQuadKey_III = JNIEnv.GetStaticMethodID (class_ref, "tileXYToQuadKey", "(III)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Static calls have no virtual dispatch, so there is no base-type check. The
					// returned Java string is converted to a managed string, and TransferLocalRef
					// releases the local reference during that conversion.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_tileXYToQuadKey_III, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult']"
		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRasterTileSource$TileResult", DoNotGenerateAcw=true)]
		public class TileResult : global::Java.Lang.Object {
			/// <summary>
			/// Class handle cache for the nested TileResult Java class, filled on the first read of
			/// its class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRasterTileSource$TileResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TileResult); }
			}

			/// <summary>
			/// Protected, so only subclasses and runtime wrapping bind an existing Java reference
			/// to this type.
			/// </summary>
			protected TileResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback delegate for Java calls to getData on a managed TileResult subclass.
			/// </summary>
			static Delegate cb_getData;
#pragma warning disable 0169
			static Delegate GetGetDataHandler ()
			{
				if (cb_getData == null)
					cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
				return cb_getData;
			}

			/// <summary>
			/// Builds a Java byte array from the managed override's result and returns it to the
			/// Java caller.
			/// </summary>
			static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetData ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getData, whose signature returns a Java byte array.
			/// </summary>
			static IntPtr id_getData;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()[B", "GetGetDataHandler")]
			public virtual unsafe byte[] GetData ()
			{
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
				try {

					// GetArray turns the returned Java byte array into a managed byte[], taking
					// over the local reference; the element type argument selects byte conversion.
					if (GetType () == ThresholdType)
						return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
					else
						return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for Java calls to getError.
			/// </summary>
			static Delegate cb_getError;
#pragma warning disable 0169
			static Delegate GetGetErrorHandler ()
			{
				if (cb_getError == null)
					cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
				return cb_getError;
			}

			/// <summary>
			/// Returns the managed override's Error wrapper to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetError ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getError, which returns the nested Error enum type.
			/// </summary>
			static IntPtr id_getError;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;", "GetGetErrorHandler")]
			public virtual unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error GetError ()
			{
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
				try {

					// Uses the same dispatch rule as the outer class: virtual for a plain wrapper,
					// non-virtual to the Java base for a managed subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']"
			[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error", DoNotGenerateAcw=true)]
			public sealed class Error : global::Java.Lang.Enum {

				/// <summary>
				/// Cached static field ID for the Java enum constant NONE.
				/// </summary>
				static IntPtr NONE_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']/field[@name='NONE']"
				[Register ("NONE")]
				public static global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error None {
					// Each read looks up the Java static field again and wraps the reference it
					// gets. Only the field ID is cached, not the resulting wrapper.
					get {
						if (NONE_jfieldId == IntPtr.Zero)
							NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
						// GetStaticObjectField yields a local reference, which the next line hands
						// to the wrapper through TransferLocalRef.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached static field ID for the Java enum constant NOT_FOUND.
				/// </summary>
				static IntPtr NOT_FOUND_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']/field[@name='NOT_FOUND']"
				[Register ("NOT_FOUND")]
				public static global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error NotFound {
					// Reads NOT_FOUND the same way as None: the field ID is cached and the wrapper
					// is fetched anew on each access.
					get {
						if (NOT_FOUND_jfieldId == IntPtr.Zero)
							NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_FOUND", "Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_FOUND_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached static field ID for the Java enum constant NOT_READY.
				/// </summary>
				static IntPtr NOT_READY_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']/field[@name='NOT_READY']"
				[Register ("NOT_READY")]
				public static global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error NotReady {
					// Reads NOT_READY with the same lookup-then-wrap sequence as the other
					// constants.
					get {
						if (NOT_READY_jfieldId == IntPtr.Zero)
							NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_READY", "Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_READY_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// This enum's own class handle cache, hiding the one inherited through
				/// Java.Lang.Enum.
				/// </summary>
				internal new static IntPtr java_class_handle;
				/// <summary>
				/// Declared new so that lookups in this enum resolve its own Java class rather than
				/// an inherited one.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Error); }
				}

				/// <summary>
				/// Internal, because enum constants are only obtained from Java, through the static
				/// properties, ValueOf or Values.
				/// </summary>
				internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached ID of the static valueOf method that takes a String.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;", "")]
				public static unsafe global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error ValueOf (string p0)
				{
					// The static method ID is resolved once against this enum's class_ref.
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
					// A local Java string is created for the name argument and is owned by this
					// method until the finally block releases it.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// The returned constant's local reference is passed to the wrapper, and
						// the result is stored so the finally block can run before it is returned.
						global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// Releases the argument string on every path, including when valueOf
						// throws for an unknown name.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.mapping']/class[@name='MapRasterTileSource.TileResult.Error']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;", "")]
				public static global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error[] Values ()
				{
					// Reads id_values, which is declared further down; static field order does not
					// affect this lazy lookup.
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/mapping/MapRasterTileSource$TileResult$Error;");
					try {
						// Converts the Java array of enum constants into a managed array of Error
						// wrappers, taking over the array's local reference.
						return (global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Mapping.MapRasterTileSource.TileResult.Error));
					} finally {
					}
				}

				/// <summary>
				/// Cached ID of the static values method; zero until the first call to Values.
				/// </summary>
				static IntPtr id_values;
			}
		}
	}
}
