/*
 * Exposes a Java map-render callback interface to C#. The Register attributes tie the interface
 * and each method to its Java name and JNI signature. They also name the invoker type whose
 * handler methods route Java calls to a C# implementation.
 */
namespace Com.Here.Android.Mpa.Mapping {
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/OnMapRenderListener", "", "Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker")]
	public interface IOnMapRenderListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("onGraphicsDetached", "()V", "GetOnGraphicsDetachedHandler:Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker, HereLibDroid")]
		void OnGraphicsDetached ();

		/// <summary>
		/// The JNI signature (ZJ)V takes a boolean and a long and returns nothing, matching p0 and
		/// p1.
		/// </summary>
		[global::Android.Runtime.Register ("onPostDraw", "(ZJ)V", "GetOnPostDraw_ZJHandler:Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker, HereLibDroid")]
		void OnPostDraw (bool p0, long p1);

		[global::Android.Runtime.Register ("onPreDraw", "()V", "GetOnPreDrawHandler:Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker, HereLibDroid")]
		void OnPreDraw ();

		[global::Android.Runtime.Register ("onRenderBufferCreated", "()V", "GetOnRenderBufferCreatedHandler:Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker, HereLibDroid")]
		void OnRenderBufferCreated ();

		[global::Android.Runtime.Register ("onSizeChanged", "(II)V", "GetOnSizeChanged_IIHandler:Com.Here.Android.Mpa.Mapping.IOnMapRenderListenerInvoker, HereLibDroid")]
		void OnSizeChanged (int p0, int p1);
	}
}
