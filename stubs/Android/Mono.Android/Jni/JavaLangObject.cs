// Stand-in for Mono.Android's Java.Lang.Object, Android.Runtime.IJavaObject, JniHandleOwnership, RegisterAttribute and
// Extensions.JavaCast.
// A peer keeps the handle of its Java object in the stand-in Java VM (JavaVM.cs); one managed peer per Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public static class Extensions {
		// The same Java object seen as TResult: its peer when that is one, else a new wrapper.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult)
				return instance as TResult;
			return (TResult) JavaVM.GetPeer (instance.Handle, typeof (TResult));
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}
}

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		// A managed subclass (a listener, say) gets a Java object of its own, as its Java callable wrapper would.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JavaVM.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetPeer (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetPeer (handle, typeof (T));
		}

		public override string ToString ()
		{
			return handle == IntPtr.Zero ? base.ToString () : JavaVM.ToJavaString (handle);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.ClearPeer (handle, this);
			handle = IntPtr.Zero;
		}
	}
}
