/*
 * Exposes a generic Java result callback to C#. JavaTypeParameters records its type parameter T,
 * which the C# side sees only as Java.Lang.Object.
 */
namespace Com.Here.Android.Mpa.Search {
	[global::Android.Runtime.Register ("com/here/android/mpa/search/ResultListener", "", "Com.Here.Android.Mpa.Search.IResultListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Java's T arrives as java/lang/Object, paired with a search ErrorCode.
		[global::Android.Runtime.Register ("onCompleted", "(Ljava/lang/Object;Lcom/here/android/mpa/search/ErrorCode;)V", "GetOnCompleted_Ljava_lang_Object_Lcom_here_android_mpa_search_ErrorCode_Handler:Com.Here.Android.Mpa.Search.IResultListenerInvoker, HereLibDroid")]
		void OnCompleted (Java.Lang.Object p0, global::Com.Here.Android.Mpa.Search.ErrorCode p1);
	}
}
