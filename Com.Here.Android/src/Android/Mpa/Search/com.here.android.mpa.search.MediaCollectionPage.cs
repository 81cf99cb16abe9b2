/*
 * Wraps a Java MediaCollectionPage object so C# code can read it through JNI calls on the wrapped
 * instance's Handle. Each getter resolves its Java method ID once, caches it in a static field and
 * then calls that method on the instance. Every method-ID lookup goes through class_ref, which
 * finds the Java class on first use and caches it in java_class_handle. Int results are returned
 * as they are. Object results (the media list, the next and previous page requests and the media
 * type) are wrapped as managed objects that take over the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Android.Mpa.Search
{
	[global::Android.Runtime.Register ("com/here/android/mpa/search/MediaCollectionPage", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
	public sealed partial class MediaCollectionPage : global::Java.Lang.Object
	{
        // Cached Java class reference. It starts as zero, FindClass fills it through class_ref on
        // first access, and later accesses reuse it; `new` hides the base class field of the same
        // name.
        internal static new IntPtr java_class_handle;

        // Every method-ID lookup in this class passes this reference, so the Java class is
        // resolved before the first method call.
        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/MediaCollectionPage", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type this wrapper stands for.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaCollectionPage); }
		}

		// Used when wrapping an existing Java reference; transfer decides whether the wrapper
		// takes over, copies or leaves that reference.
		internal MediaCollectionPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ID for getAvailable. Zero means it has not been looked up yet; each getter below
		// follows the same pattern with its own field.
		static IntPtr id_getAvailable;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getAvailable' and count(parameter)=0]"
		public unsafe int Available {
			[global::Android.Runtime.Register ("getAvailable", "()I", "GetGetAvailableHandler")]
			get {
				// The lookup runs only on the first call and later calls reuse the ID; two
				// concurrent first calls would each look it up and store it.
				if (id_getAvailable == IntPtr.Zero)
					id_getAvailable = JNIEnv.GetMethodID (class_ref, "getAvailable", "()I");
				try {
					// The signature "()I" means no arguments and a Java int, which maps directly
					// onto the C# int that is returned.
					return JNIEnv.CallIntMethod  (Handle, id_getAvailable);
				} finally {
				}
			}
		}

		static IntPtr id_getItems;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getItems' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Search.Media> Items {
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/List;");
				try {
					// FromJniHandle wraps the returned java.util.List as a managed IList of Media;
					// TransferLocalRef hands the JNI local reference to the wrapper so it is
					// released instead of piling up in the local frame.
					return global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Search.Media>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getNextPageRequest;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getNextPageRequest' and count(parameter)=0]"
		public unsafe global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest NextPageRequest {
			[global::Android.Runtime.Register ("getNextPageRequest", "()Lcom/here/android/mpa/search/MediaCollectionPageRequest;", "GetGetNextPageRequestHandler")]
			get {
				if (id_getNextPageRequest == IntPtr.Zero)
					id_getNextPageRequest = JNIEnv.GetMethodID (class_ref, "getNextPageRequest", "()Lcom/here/android/mpa/search/MediaCollectionPageRequest;");
				try {
					// GetObject finds or creates the managed wrapper for the returned request
					// object and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest> (JNIEnv.CallObjectMethod  (Handle, id_getNextPageRequest), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getOffsetCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getOffsetCount' and count(parameter)=0]"
		public unsafe int OffsetCount {
			[global::Android.Runtime.Register ("getOffsetCount", "()I", "GetGetOffsetCountHandler")]
			get {
				if (id_getOffsetCount == IntPtr.Zero)
					id_getOffsetCount = JNIEnv.GetMethodID (class_ref, "getOffsetCount", "()I");
				try {
					// Returns the Java int result unchanged.
					return JNIEnv.CallIntMethod  (Handle, id_getOffsetCount);
				} finally {
				}
			}
		}

		static IntPtr id_getPreviousPageRequest;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getPreviousPageRequest' and count(parameter)=0]"
		public unsafe global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest PreviousPageRequest {
			[global::Android.Runtime.Register ("getPreviousPageRequest", "()Lcom/here/android/mpa/search/MediaCollectionPageRequest;", "GetGetPreviousPageRequestHandler")]
			get {
				if (id_getPreviousPageRequest == IntPtr.Zero)
					id_getPreviousPageRequest = JNIEnv.GetMethodID (class_ref, "getPreviousPageRequest", "()Lcom/here/android/mpa/search/MediaCollectionPageRequest;");
				try {
					// Wraps the previous-page request exactly as NextPageRequest wraps the next
					// one.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest> (JNIEnv.CallObjectMethod  (Handle, id_getPreviousPageRequest), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPage']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lcom/here/android/mpa/search/Media$Type;", "")]
		public unsafe global::Com.Here.Android.Mpa.Search.Media.Type GetType ()
		{
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/android/mpa/search/Media$Type;");
			try {
				// Media$Type is the JNI name for the Type class nested in Media; the result is
				// wrapped as Media.Type and owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Media.Type> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
