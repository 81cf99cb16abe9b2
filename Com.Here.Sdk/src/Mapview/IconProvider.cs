/*
 * Binds the Java IconProvider class so managed code can create instances, call
 * createRoadShieldIcon and override it. Calls from managed code go out through _members and JNI
 * signature strings. Calls from Java into a managed subclass come in through a lazily built
 * delegate, which unwraps the JNI handles and calls the virtual CreateRoadShieldIcon. The result
 * travels back through an IIconCallback; Java-side implementations of it are wrapped by
 * IIconCallbackInvoker, which holds a global reference to the wrapped object's class and releases
 * it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProvider']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/IconProvider", DoNotGenerateAcw=true)]
	public partial class IconProvider : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for Java-to-managed calls of createRoadShieldIcon; it stays null until
		/// the handler getter first runs.
		/// </summary>
		static Delegate? cb_createRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on CreateRoadShieldIcon names this getter,
		/// which is how the runtime finds it, so renaming either one breaks the link. The getter
		/// builds the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetCreateRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_Handler ()
		{
			if (cb_createRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_ == null)
				cb_createRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJJL_V) n_CreateRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_);
			return cb_createRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_;
		}

		/// <summary>
		/// Entry point when Java calls createRoadShieldIcon on an object with a managed peer. The
		/// width and height constraints arrive as Java longs and are forwarded unchanged, while
		/// each object reference is wrapped.
		/// </summary>
		static void n_CreateRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_properties, IntPtr native_mapScheme, long widthConstraintInPixels, long heightConstraintInPixels, IntPtr native__callback)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame, so the
			// wrappers only borrow them and must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var properties = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.RoadShieldIconProperties> (native_properties, JniHandleOwnership.DoNotTransfer)!;
			var mapScheme = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (native_mapScheme, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProvider.IIconCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override receives the call.
			__this.CreateRoadShieldIcon (properties, mapScheme, widthConstraintInPixels, heightConstraintInPixels, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor lists the Java parameter types in order, with J meaning long; the handler
		/// name must match the getter above.
		/// </summary>
		[Register ("createRoadShieldIcon", "(Lcom/here/sdk/mapview/RoadShieldIconProperties;Lcom/here/sdk/mapview/MapScheme;JJLcom/here/sdk/mapview/IconProvider$IconCallback;)V", "GetCreateRoadShieldIcon_Lcom_here_sdk_mapview_RoadShieldIconProperties_Lcom_here_sdk_mapview_MapScheme_JJLcom_here_sdk_mapview_IconProvider_IconCallback_Handler")]
		public virtual unsafe void CreateRoadShieldIcon (global::Com.Here.Sdk.Mapview.RoadShieldIconProperties properties, global::Com.Here.Sdk.Mapview.MapScheme mapScheme, long widthConstraintInPixels, long heightConstraintInPixels, global::Com.Here.Sdk.Mapview.IconProvider.IIconCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null objects are sent as null references; a non-null argument must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [1] = new JniArgumentValue ((mapScheme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapScheme).Handle);
				// Passed to Java as longs, with no range check on the managed side.
				__args [2] = new JniArgumentValue (widthConstraintInPixels);
				__args [3] = new JniArgumentValue (heightConstraintInPixels);
				__args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// _members compares this object's runtime type with ThresholdType to choose a
				// virtual or non-virtual call, so a managed override that calls base reaches the
				// Java implementation instead of recursing into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createRoadShieldIcon.(Lcom/here/sdk/mapview/RoadShieldIconProperties;Lcom/here/sdk/mapview/MapScheme;JJLcom/here/sdk/mapview/IconProvider$IconCallback;)V", this, __args);
			} finally {
				// Keeps every passed wrapper reachable until Java returns, so their handles stay
				// valid during the call.
				global::System.GC.KeepAlive (properties);
				global::System.GC.KeepAlive (mapScheme);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// JNI handle of the Java IconProvider class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give _members the bound Java class and managed type for
		/// the dispatch choice made in CreateRoadShieldIcon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.IconProvider.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected  override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.IconProvider.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; it is protected so subclasses can chain to it when the
		/// runtime creates a managed peer for a Java object.
		/// </summary>
		protected IconProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/IconProvider", typeof (IconProvider));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProvider']/constructor[@name='IconProvider' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapContext']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/MapContext;)V", "")]
		public unsafe IconProvider (global::Com.Here.Sdk.Mapview.MapContext mapContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// is now activating this managed peer, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapContext).Handle);
				// Passing GetType() rather than the base type lets a managed subclass get an
				// instance of its own Java class, so Java can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapContext;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// callback the Java constructor makes can already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapContext;)V", this, __args);
			} finally {
				// Keeps mapContext reachable until the Java constructor has finished with its
				// handle.
				global::System.GC.KeepAlive (mapContext);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProvider']/interface[@name='IconProvider.IconCallback']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/IconProvider$IconCallback", "", "Com.Here.Sdk.Mapview.IconProvider/IIconCallbackInvoker")]
		public partial interface IIconCallback : IJavaObject, IDisposable, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='IconProvider.IconCallback']/method[@name='onCreateIconReply' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.mapview.IconProviderError']]"
			[global::Android.Runtime.Register ("onCreateIconReply", "(Landroid/graphics/Bitmap;Ljava/lang/String;Lcom/here/sdk/mapview/IconProviderError;)V", "GetOnCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_Handler:Com.Here.Sdk.Mapview.IconProvider/IIconCallbackInvoker, Here4AndroidBinding")]
			void OnCreateIconReply (global::Android.Graphics.Bitmap? p0, string? p1, global::Com.Here.Sdk.Mapview.IconProviderError? p2);
		}

		/// <summary>
		/// Wraps a Java object that implements IconCallback but has no managed class of its own, so
		/// it can be used as an IIconCallback.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/IconProvider$IconCallback", DoNotGenerateAcw=true)]
		internal class IIconCallbackInvoker : global::Java.Lang.Object, IIconCallback {
			/// <summary>
			/// Handle of the IconCallback interface class, which Validate checks incoming objects
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, owned by this instance. It
			/// is set in the constructor, released in Dispose, and used both as ThresholdClass and
			/// for the method id lookup.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type Com.Here.Sdk.Mapview.IconProvider.IIconCallbackInvoker.ThresholdType")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type Com.Here.Sdk.Mapview.IconProvider.IIconCallbackInvoker.ThresholdType")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type Com.Here.Sdk.Mapview.IconProvider.IIconCallbackInvoker.ThresholdType")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IIconCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IIconCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle to an object that does not implement
			/// IconCallback is rejected with an InvalidCastException naming its actual class; a
			/// valid handle is returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.IconProvider.IconCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete means a second Dispose does not delete the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IIconCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global reference and the local one is freed at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of onCreateIconReply on a managed IIconCallback; the
			/// interface's Register attribute names the getter below together with this invoker
			/// type.
			/// </summary>
			static Delegate cb_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_;
#pragma warning disable 0169
			static Delegate GetOnCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_Handler ()
			{
				if (cb_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_ == null)
					cb_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_);
				return cb_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_;
			}

			static void n_OnCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				// Only the receiver is asserted non-null; the bitmap, string and error may each be
				// null and are passed on as they are.
				var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.IconProvider.IIconCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string; DoNotTransfer leaves the reference
				// with the JNI frame.
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IconProviderError> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnCreateIconReply (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id for onCreateIconReply, looked up against class_ref on the first call and
			/// reused by this instance afterwards.
			/// </summary>
			IntPtr id_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_;
			public unsafe void OnCreateIconReply (global::Android.Graphics.Bitmap? p0, string? p1, global::Com.Here.Sdk.Mapview.IconProviderError? p2)
			{
				if (id_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_ == IntPtr.Zero)
					id_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_ = JNIEnv.GetMethodID (class_ref, "onCreateIconReply", "(Landroid/graphics/Bitmap;Ljava/lang/String;Lcom/here/sdk/mapview/IconProviderError;)V");
				// The managed string becomes a new Java local reference, which is deleted after
				// the call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Calls through the wrapped object's handle, so Java's virtual dispatch picks the
				// implementation of the object's actual class.
				JNIEnv.CallVoidMethod (Handle, id_onCreateIconReply_Landroid_graphics_Bitmap_Ljava_lang_String_Lcom_here_sdk_mapview_IconProviderError_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Member table for the IconCallback interface type; it supplies java_class_ref and
			/// ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/IconProvider$IconCallback", typeof (IIconCallbackInvoker));
		}
	}
}
