// Stand-in for the map SDK v3 types of com.here.android.mpa.search that the v3 binding (002) and the app use and no
// file of 002 defines: the requests the app sends (TextAutoSuggestionRequest, ReverseGeocodeRequest and their base
// Request), their results (AutoSuggest, AutoSuggestPlace, Address), the invoker of ResultListener named in
// IResultListener's [Register], and bare peers for the base classes and result parts the binding names.
// Their Java side is HereJava.cs.
using System;
using Android.Runtime;
using Com.Here.Android.Mpa.Common;

namespace Com.Here.Android.Mpa.Search {

	/// <summary>
	/// Only execute of the Java Request is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/search/Request", DoNotGenerateAcw=true)]
	public class Request : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/Request", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Request);

		protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Starts the request; the result comes later to p0.OnCompleted.
		[global::Android.Runtime.Register ("execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;", "")]
		public virtual unsafe ErrorCode Execute (IResultListener p0)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			IntPtr id_execute = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;");
			return global::Java.Lang.Object.GetObject<ErrorCode> (JNIEnv.CallObjectMethod (Handle, id_execute, __args), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Of the Java request's setters, only setFilters, setMapViewport and setCollectionSize are
	/// bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/search/TextAutoSuggestionRequest", DoNotGenerateAcw=true)]
	public class TextAutoSuggestionRequest : Request {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/TextAutoSuggestionRequest", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TextAutoSuggestionRequest);

		protected TextAutoSuggestionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TextAutoSuggestionRequest (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
		}

		unsafe TextAutoSuggestionRequest Set (string name, string signature, JValue value)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = value;
			return global::Java.Lang.Object.GetObject<TextAutoSuggestionRequest> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, name, signature), __args), JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setFilters", "(Ljava/util/EnumSet;)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", "")]
		public TextAutoSuggestionRequest SetFilters (global::Java.Util.EnumSet p0) => Set ("setFilters", "(Ljava/util/EnumSet;)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", new JValue (p0));

		[global::Android.Runtime.Register ("setMapViewport", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", "")]
		public TextAutoSuggestionRequest SetMapViewport (GeoBoundingBox p0) => Set ("setMapViewport", "(Lcom/here/android/mpa/common/GeoBoundingBox;)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", new JValue (p0));

		[global::Android.Runtime.Register ("setCollectionSize", "(I)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", "")]
		public TextAutoSuggestionRequest SetCollectionSize (int p0) => Set ("setCollectionSize", "(I)Lcom/here/android/mpa/search/TextAutoSuggestionRequest;", new JValue (p0));

		[global::Android.Runtime.Register ("com/here/android/mpa/search/TextAutoSuggestionRequest$AutoSuggestFilterType", DoNotGenerateAcw=true)]
		public sealed class AutoSuggestFilterType : global::Java.Lang.Enum {
			static IntPtr java_class_handle;
			internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/TextAutoSuggestionRequest$AutoSuggestFilterType", ref java_class_handle);

			internal AutoSuggestFilterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static AutoSuggestFilterType Get (string name) => global::Java.Lang.Object.GetObject<AutoSuggestFilterType> (JNIEnv.GetStaticObjectField (class_ref, JNIEnv.GetStaticFieldID (class_ref, name, "Lcom/here/android/mpa/search/TextAutoSuggestionRequest$AutoSuggestFilterType;")), JniHandleOwnership.TransferLocalRef);

			[global::Android.Runtime.Register ("ADDRESS")]
			public static AutoSuggestFilterType Address => Get ("ADDRESS");

			[global::Android.Runtime.Register ("PLACE")]
			public static AutoSuggestFilterType Place => Get ("PLACE");
		}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/ReverseGeocodeRequest", DoNotGenerateAcw=true)]
	public class ReverseGeocodeRequest : Request {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/ReverseGeocodeRequest", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ReverseGeocodeRequest);

		protected ReverseGeocodeRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/android/mpa/common/GeoCoordinate;)V", "")]
		public unsafe ReverseGeocodeRequest (GeoCoordinate p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoCoordinate;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
		}
	}

	/// <summary>
	/// Only getTitle and getHighlightedTitle of the Java AutoSuggest are bound. GetString is a
	/// helper of this stub, not a Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/search/AutoSuggest", DoNotGenerateAcw=true)]
	public class AutoSuggest : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/AutoSuggest", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (AutoSuggest);

		protected AutoSuggest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected string GetString (string getter) => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, getter, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get { return GetString ("getTitle"); }
		}

		// The title with the matched part in <b></b>.
		public string HighlightedTitle {
			[global::Android.Runtime.Register ("getHighlightedTitle", "()Ljava/lang/String;", "")]
			get { return GetString ("getHighlightedTitle"); }
		}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/AutoSuggestPlace", DoNotGenerateAcw=true)]
	public class AutoSuggestPlace : AutoSuggest {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/AutoSuggestPlace", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (AutoSuggestPlace);

		protected AutoSuggestPlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The category id, "city-town-village" for a settlement.
		public string Category {
			[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "")]
			get { return GetString ("getCategory"); }
		}

		// Where the place is, lines separated by <br/>.
		public string Vicinity {
			[global::Android.Runtime.Register ("getVicinity", "()Ljava/lang/String;", "")]
			get { return GetString ("getVicinity"); }
		}

		public string HighlightedVicinity {
			[global::Android.Runtime.Register ("getHighlightedVicinity", "()Ljava/lang/String;", "")]
			get { return GetString ("getHighlightedVicinity"); }
		}

		public GeoCoordinate Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/here/android/mpa/common/GeoCoordinate;", "")]
			get { return global::Java.Lang.Object.GetObject<GeoCoordinate> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/here/android/mpa/common/GeoCoordinate;")), JniHandleOwnership.TransferLocalRef); }
		}
	}

	/// <summary>
	/// Only these six string getters of the Java Address are bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/search/Address", DoNotGenerateAcw=true)]
	public class Address : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/search/Address", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Address);

		protected Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		string GetString (string getter) => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, getter, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		// Three-letter country code, "HUN".
		public string CountryCode {
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "")]
			get { return GetString ("getCountryCode"); }
		}

		public string City {
			[global::Android.Runtime.Register ("getCity", "()Ljava/lang/String;", "")]
			get { return GetString ("getCity"); }
		}

		public string District {
			[global::Android.Runtime.Register ("getDistrict", "()Ljava/lang/String;", "")]
			get { return GetString ("getDistrict"); }
		}

		public string Street {
			[global::Android.Runtime.Register ("getStreet", "()Ljava/lang/String;", "")]
			get { return GetString ("getStreet"); }
		}

		public string HouseNumber {
			[global::Android.Runtime.Register ("getHouseNumber", "()Ljava/lang/String;", "")]
			get { return GetString ("getHouseNumber"); }
		}

		// The whole address, lines separated by <br/>.
		public string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
			get { return GetString ("getText"); }
		}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/ResultListener", DoNotGenerateAcw=true)]
	internal class IResultListenerInvoker : global::Java.Lang.Object, IResultListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/here/android/mpa/search/ResultListener");

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.search.ResultListener"));
			return handle;
		}

		public IResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IResultListenerInvoker);

		static Delegate cb_onCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_;
		static Delegate GetOnCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_Handler ()
		{
			if (cb_onCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_ == null)
				cb_onCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_);
			return cb_onCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_;
		}

		// Java calls a managed ResultListener here; both arguments are borrowed.
		static void n_OnCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleted (p0, p1);
		}

		public unsafe void OnCompleted (global::Java.Lang.Object p0, ErrorCode p1)
		{
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (java_class_ref, "onCompleted", "(Ljava/lang/Object;Lcom/here/android/mpa/search/ErrorCode;)V"), __args);
		}
	}

	/// <summary>
	/// This class and the ones after it are bare peers. Each has only the handle constructor, and
	/// none of the Java class's methods or fields is bound. Code can receive and pass these objects
	/// but cannot read anything from them.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/search/DiscoveryRequest", DoNotGenerateAcw=true)]
	public class DiscoveryRequest : Request {
		protected DiscoveryRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/Link", DoNotGenerateAcw=true)]
	public class Link : global::Java.Lang.Object {
		protected Link (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/DiscoveryLink", DoNotGenerateAcw=true)]
	public class DiscoveryLink : Link {
		protected DiscoveryLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/ReportingLink", DoNotGenerateAcw=true)]
	public class ReportingLink : Link {
		protected ReportingLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/Category", DoNotGenerateAcw=true)]
	public class Category : global::Java.Lang.Object {
		protected Category (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/ContactDetail", DoNotGenerateAcw=true)]
	public class ContactDetail : global::Java.Lang.Object {
		protected ContactDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/ExtendedAttribute", DoNotGenerateAcw=true)]
	public class ExtendedAttribute : global::Java.Lang.Object {
		protected ExtendedAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/Location", DoNotGenerateAcw=true)]
	public class Location : global::Java.Lang.Object {
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/Ratings", DoNotGenerateAcw=true)]
	public class Ratings : global::Java.Lang.Object {
		protected Ratings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/search/Media", DoNotGenerateAcw=true)]
	public class Media : global::Java.Lang.Object {
		protected Media (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// No constant of Media.Type is exposed.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/search/Media$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
