/*
 * Exposes two static Java null-check helpers to C#. Each method turns its C# arguments into JNI
 * local references and calls the static Java method. It then wraps the returned object and deletes
 * its local references in a finally block. Whatever the check does with a null argument happens on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Core.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.utilities']/class[@name='Preconditions']"
	[global::Android.Runtime.Register ("com/here/sdk/core/utilities/Preconditions", DoNotGenerateAcw=true)]
	public sealed partial class Preconditions : global::Java.Lang.Object {


		/// <summary>
		/// Member table through which both static methods are resolved by their signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/utilities/Preconditions", typeof (Preconditions));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so C# code gets an instance only by wrapping an existing
		/// Java object.
		/// </summary>
		internal Preconditions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.utilities']/class[@name='Preconditions']/method[@name='checkArgumentNotNull' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentNotNull", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object CheckArgumentNotNull (global::Java.Lang.Object reference, string errorMessage)
		{
			// Makes a new local reference for the argument, or zero for null. The returned object
			// arrives as a separate reference, so deleting this one later does not affect the
			// result, even when Java returns the same object.
			IntPtr native_reference = JNIEnv.ToLocalJniHandle (reference);
			// The message becomes a Java string that is also deleted in the finally block.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_reference);
				__args [1] = new JniArgumentValue (native_errorMessage);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkArgumentNotNull.(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", __args);
				// The Java type parameter T is erased in this signature, so the result comes back
				// as Java.Lang.Object and the caller must cast it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_reference);
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the argument's managed wrapper alive until the Java call and the cleanup
				// are done.
				global::System.GC.KeepAlive (reference);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.utilities']/class[@name='Preconditions']/method[@name='checkNotNull' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("checkNotNull", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object CheckNotNull (global::Java.Lang.Object reference)
		{
			// Same conversion as in CheckArgumentNotNull, but with no message argument.
			IntPtr native_reference = JNIEnv.ToLocalJniHandle (reference);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reference);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkNotNull.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
				// Returns the wrapped result as Java.Lang.Object for the same erasure reason, and
				// a zero handle yields null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_reference);
				global::System.GC.KeepAlive (reference);
			}
		}
	}
}
