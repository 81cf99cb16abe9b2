/*
 * Wraps a Java geocoding request so managed code can build it from a query string, set its result
 * count, viewport and search area, and run it with a result listener. Each Java method has two
 * halves. One is a managed member that caches a JNI method ID and calls into Java. The other is a
 * static n_ callback with a lazily built delegate, which lets Java reach a managed override of
 * that member. The setters return the request wrapper Java hands back, so calls can be chained
 * before Execute, and all method IDs and delegates are static caches shared by every instance.
 */
using System;
using Android.Runtime;
using Com.Here.Android.Mpa.Common;

namespace Com.Here.Android.Mpa.Search {
	/// <summary>
	/// Register maps this type to the Java class, and DoNotGenerateAcw means the existing Java
	/// class is used as is, with no Java-side wrapper class produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/here/android/mpa/search/GeocodeRequest2", DoNotGenerateAcw=true)]
	public class GeocodeRequest2 : Com.Here.Android.Mpa.Search.Request {

		/// <summary>
		/// Cached reference to the Java class, filled in by the first JNIEnv.FindClass call through
		/// class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/GeocodeRequest2", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between a plain wrapper and a managed
		/// subclass; each member compares GetType() with ThresholdType to choose a virtual or a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeocodeRequest2); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected GeocodeRequest2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java (String) constructor, looked up the first time the constructor
		/// below runs.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe GeocodeRequest2 (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this object, so no new Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The query becomes a Java string held by a local reference, which the finally block
			// must release on every path.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__p0);

				// For a managed subclass, the Java instance is created from the runtime type so
				// the Java side matches the subclass; splitting Start and Finish lets the handle
				// be bound before the Java constructor runs.
				if (GetType () != typeof (GeocodeRequest2)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero) {
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				}

				// SetHandle takes ownership of the new local reference (TransferLocalRef), binding
				// the wrapper before FinishCreateInstance invokes the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Frees the query string's local reference even when creation throws.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate given to the Java runtime when a managed subclass overrides getCollectionSize;
		/// it is built once, on demand, by the handler below.
		/// </summary>
		static Delegate cb_getCollectionSize;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute of CollectionSize; returns the cached callback and
		/// creates it on the first request.
		/// </summary>
		static Delegate GetGetCollectionSizeHandler ()
		{
			if (cb_getCollectionSize == null)
				cb_getCollectionSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetCollectionSize);
			return cb_getCollectionSize;
		}

		/// <summary>
		/// Runs when Java calls getCollectionSize on an object backed by a managed subclass: it
		/// finds the managed wrapper for the Java this-pointer without taking over the reference
		/// and returns the managed property value.
		/// </summary>
		static int n_GetCollectionSize (IntPtr jnienv, IntPtr native__this)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CollectionSize;
		}

		static IntPtr id_getCollectionSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='getCollectionSize' and count(parameter)=0]"
		public virtual unsafe int CollectionSize {
			[Register ("getCollectionSize", "()I", "GetGetCollectionSizeHandler")]
			get {
				const string __id = "getCollectionSize.()I";

				// Looked up once and shared by all instances.
				if (id_getCollectionSize == IntPtr.Zero)
					id_getCollectionSize = JNIEnv.GetMethodID (class_ref, "getCollectionSize", "()I");

				try {
					// On an exact GeocodeRequest2 a normal virtual call is made. On a subclass
					// instance the Java implementation is called nonvirtually against
					// ThresholdClass, because a virtual call would dispatch back into the managed
					// override and recurse. The method ID for this branch is looked up on every
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCollectionSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCollectionSize", "()I"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for a managed override of execute, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_execute_Lcom_here_android_mpa_search_ResultListener_;
#pragma warning restore 0169

		static Delegate GetExecute_Lcom_here_android_mpa_search_ResultListener_Handler ()
		{
			if (cb_execute_Lcom_here_android_mpa_search_ResultListener_ == null)
				cb_execute_Lcom_here_android_mpa_search_ResultListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_here_android_mpa_search_ResultListener_);
			return cb_execute_Lcom_here_android_mpa_search_ResultListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for execute: it wraps the request and listener handles without
		/// taking ownership, runs the managed Execute, and returns the ErrorCode as a new local JNI
		/// reference for Java.
		/// </summary>
		static IntPtr n_Execute_Lcom_here_android_mpa_search_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Here.Android.Mpa.Search.IResultListener p0 = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.IResultListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Execute (p0));
			return __ret;
		}

		static IntPtr id_execute_Lcom_here_android_mpa_search_ResultListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.search.ResultListener']]"
		[Register ("execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;", "GetExecute_Lcom_here_android_mpa_search_ResultListener_Handler")]
		public virtual unsafe Com.Here.Android.Mpa.Search.ErrorCode Execute (Com.Here.Android.Mpa.Search.IResultListener p0)
		{
			const string __id = "execute.(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;";

			if (id_execute_Lcom_here_android_mpa_search_ResultListener_ == IntPtr.Zero)
				id_execute_Lcom_here_android_mpa_search_ResultListener_ = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				Com.Here.Android.Mpa.Search.ErrorCode __ret;
				// GetObject takes over the local reference to the returned Java ErrorCode
				// (TransferLocalRef); the nonvirtual branch avoids re-entering a managed override,
				// as in CollectionSize.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.ErrorCode> (JNIEnv.CallObjectMethod (Handle, id_execute_Lcom_here_android_mpa_search_ResultListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.ErrorCode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the listener wrapper reachable until the Java call returns, so the Java
				// object behind the handle in __args is not released mid-call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for a managed override of setCollectionSize.
		/// </summary>
		static Delegate cb_setCollectionSize_I;
#pragma warning restore 0169

		static Delegate GetSetCollectionSize_IHandler ()
		{
			if (cb_setCollectionSize_I == null)
				cb_setCollectionSize_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCollectionSize_I);
			return cb_setCollectionSize_I;
		}

		/// <summary>
		/// Java-to-managed bridge for setCollectionSize: it passes the int through unchanged and
		/// turns the returned managed request into a local JNI reference.
		/// </summary>
		static IntPtr n_SetCollectionSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCollectionSize (p0));
			return __ret;
		}

		static IntPtr id_setCollectionSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='setCollectionSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCollectionSize", "(I)Lcom/here/android/mpa/search/GeocodeRequest2;", "GetSetCollectionSize_IHandler")]
		public virtual unsafe Com.Here.Android.Mpa.Search.GeocodeRequest2 SetCollectionSize (int p0)
		{
			const string __id = "setCollectionSize.(I)Lcom/here/android/mpa/search/GeocodeRequest2;";

			if (id_setCollectionSize_I == IntPtr.Zero)
				id_setCollectionSize_I = JNIEnv.GetMethodID (class_ref, "setCollectionSize", "(I)Lcom/here/android/mpa/search/GeocodeRequest2;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The result is whatever request Java returns, wrapped through GetObject; it is
				// not compared with this instance.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallObjectMethod (Handle, id_setCollectionSize_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCollectionSize", "(I)Lcom/here/android/mpa/search/GeocodeRequest2;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for a managed override of setMapViewport.
		/// </summary>
		static Delegate cb_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_;
#pragma warning restore 0169

		static Delegate GetSetMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_Handler ()
		{
			if (cb_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_ == null)
				cb_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_);
			return cb_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_;
		}

		/// <summary>
		/// Java-to-managed bridge for setMapViewport: it wraps the bounding box handle without
		/// taking ownership and returns the managed result as a local JNI reference.
		/// </summary>
		static IntPtr n_SetMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Here.Android.Mpa.Common.GeoBoundingBox p0 = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Common.GeoBoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMapViewport (p0));
			return __ret;
		}

		static IntPtr id_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='setMapViewport' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoBoundingBox']]"
		[Register ("setMapViewport", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;", "GetSetMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_Handler")]
		public virtual unsafe Com.Here.Android.Mpa.Search.GeocodeRequest2 SetMapViewport (Com.Here.Android.Mpa.Common.GeoBoundingBox p0)
		{
			const string __id = "setMapViewport.(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;";

			if (id_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_ == IntPtr.Zero)
				id_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNIEnv.GetMethodID (class_ref, "setMapViewport", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				Com.Here.Android.Mpa.Search.GeocodeRequest2 __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallObjectMethod (Handle, id_setMapViewport_Lcom_here_android_mpa_common_GeoBoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapViewport", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the bounding box wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for the bounding-box form of setSearchArea; the coordinate form has
		/// its own delegate because the Java signatures differ.
		/// </summary>
		static Delegate cb_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
#pragma warning restore 0169

		static Delegate GetSetSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_Handler ()
		{
			if (cb_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_ == null)
				cb_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_);
			return cb_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
		}

		/// <summary>
		/// Java-to-managed bridge for setSearchArea(GeoBoundingBox): it wraps the box handle, calls
		/// the managed overload and returns its result as a local JNI reference.
		/// </summary>
		static IntPtr n_SetSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Here.Android.Mpa.Common.GeoBoundingBox p0 = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Common.GeoBoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSearchArea (p0));
			return __ret;
		}

		static IntPtr id_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='setSearchArea' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoBoundingBox']]"
		[Register ("setSearchArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;", "GetSetSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_Handler")]
		public virtual unsafe Com.Here.Android.Mpa.Search.GeocodeRequest2 SetSearchArea (Com.Here.Android.Mpa.Common.GeoBoundingBox p0)
		{
			const string __id = "setSearchArea.(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;";

			// Cached apart from the coordinate overload's ID, since both share one Java name and
			// differ only by signature.
			if (id_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_ == IntPtr.Zero)
				id_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_ = JNIEnv.GetMethodID (class_ref, "setSearchArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				Com.Here.Android.Mpa.Search.GeocodeRequest2 __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallObjectMethod (Handle, id_setSearchArea_Lcom_here_android_mpa_common_GeoBoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchArea", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/GeocodeRequest2;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
#pragma warning restore 0169

		static Delegate GetSetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_IHandler ()
		{
			if (cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I == null)
				cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I);
			return cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
		}

		/// <summary>
		/// Java-to-managed bridge for the coordinate form: it wraps the coordinate handle without
		/// taking ownership, passes the int as is, and returns the managed result as a local JNI
		/// reference.
		/// </summary>
		static IntPtr n_SetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Here.Android.Mpa.Search.GeocodeRequest2 __this = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Here.Android.Mpa.Common.GeoCoordinate p0 = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Common.GeoCoordinate> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSearchArea (p0, p1));
			return __ret;
		}

		static IntPtr id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='GeocodeRequest2']/method[@name='setSearchArea' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate'] and parameter[2][@type='int']]"
		[Register ("setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/GeocodeRequest2;", "GetSetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_IHandler")]
		public virtual unsafe Com.Here.Android.Mpa.Search.GeocodeRequest2 SetSearchArea (Com.Here.Android.Mpa.Common.GeoCoordinate p0, int p1)
		{
			const string __id = "setSearchArea.(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/GeocodeRequest2;";

			if (id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I == IntPtr.Zero)
				id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I = JNIEnv.GetMethodID (class_ref, "setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/GeocodeRequest2;");
			try {
				// Two slots in Java signature order: the coordinate first, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				Com.Here.Android.Mpa.Search.GeocodeRequest2 __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallObjectMethod (Handle, id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.GeocodeRequest2> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/GeocodeRequest2;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the coordinate wrapper must stay alive here, because the int was copied
				// into __args.
				GC.KeepAlive (p0);
			}
		}

	}
}
