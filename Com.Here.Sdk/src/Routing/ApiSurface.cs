/*
 * Wraps four Java routing types as .NET peer classes: SegmentReference, the enum
 * SideOfDestination, Signpost and SignpostLabel. Each class keeps one static JniPeerMembers table
 * bound to its Java class name. Properties read and write Java fields through that table by a
 * "name.descriptor" key. Constructors create the Java object, bind its handle, then finish
 * construction. Arguments sent to Java become local JNI references that are deleted in finally
 * blocks, while references returned from Java are handed to the wrapper with TransferLocalRef so
 * they are released once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	/// Binds this sealed class to an existing Java class, and DoNotGenerateAcw marks it as a
	/// wrapper only, not a new Java type. Every property reads or writes the live Java field on
	/// each access, so no field value is cached on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/SegmentReference", DoNotGenerateAcw=true)]
	public sealed class SegmentReference : global::Java.Lang.Object
	{
		/// <summary>
		/// The Java field is a boxed java.lang.Long, so unlike TilePartitionId it can hold null,
		/// which the getter returns as a null wrapper.
		/// </summary>
		[global::Android.Runtime.Register("localId")]
		public global::Java.Lang.Long LocalId {
			get {
				// The key is the field name, a dot, then its exact JNI type descriptor. If either
				// part does not match the Java field, the field lookup fails.
				const string __id = "localId.Ljava/lang/Long;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// so no DeleteLocalRef is needed here. A null field yields a zero handle and a
				// null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "localId.Ljava/lang/Long;";

			// ToLocalJniHandle gives a fresh local reference, or zero for null. The finally
			// deletes it after the store because the Java field keeps its own reference.
			IntPtr __v = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The descriptor "D" is a Java double, passed by value in both directions, so there is no
		/// JNI reference to create or delete.
		/// </summary>
		[global::Android.Runtime.Register("offsetEnd")]
		public double OffsetEnd {
			get {
				const string __id = "offsetEnd.D";

		var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "offsetEnd.D";

		try {
					_members.InstanceFields.SetValue (__id, this, value);
		} finally {
				}
			}
		}

		[global::Android.Runtime.Register("offsetStart")]
		public double OffsetStart {
			get {
				const string __id = "offsetStart.D";

		var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "offsetStart.D";

		try {
					_members.InstanceFields.SetValue (__id, this, value);
		} finally {
				}
			}
		}

		/// <summary>
		/// Strings cross the boundary as new Java strings. Nothing on the managed side keeps a link
		/// to the stored Java string.
		/// </summary>
		[global::Android.Runtime.Register("segmentId")]
		public string SegmentId {
			get {
				const string __id = "segmentId.Ljava/lang/String;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a .NET string and, under TransferLocalRef,
				// releases the local reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "segmentId.Ljava/lang/String;";

			// NewString makes a local Java string reference. It must be deleted after SetValue,
			// which the finally does even when the store throws.
			IntPtr __v = JNIEnv.NewString (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// "J" is the JNI descriptor for a 64-bit Java long, matching the C# long one to one with
		/// no boxing and no null.
		/// </summary>
		[global::Android.Runtime.Register("tilePartitionId")]
		public long TilePartitionId {
			get {
				const string __id = "tilePartitionId.J";

		var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "tilePartitionId.J";

		try {
					_members.InstanceFields.SetValue (__id, this, value);
		} finally {
				}
			}
		}

		/// <summary>
		/// Same object-field pattern as LocalId, typed to the TravelDirection wrapper. Null reads
		/// and writes pass through as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register("travelDirection")]
		public global::Com.Here.Sdk.Routing.TravelDirection TravelDirection {
			get {
				const string __id = "travelDirection.Lcom/here/sdk/routing/TravelDirection;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TravelDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "travelDirection.Lcom/here/sdk/routing/TravelDirection;";

			IntPtr __v = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class reference held by _members, for code that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a field read.
		/// transfer tells the base whether the wrapper now owns the reference.
		/// </summary>
		internal SegmentReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SegmentReference () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
					// StartCreateInstance makes the Java object for the given signature and
					// runtime type. SetHandle binds it to this peer and takes over the local
					// reference. FinishCreateInstance then completes construction for the same
					// signature, so these three steps must stay in this order.
					o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SegmentReference (string segmentId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java copy of segmentId is a local reference that the finally deletes once the
			// Java constructor has run.
			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segmentId);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;)V", "")]
		public unsafe SegmentReference (string segmentId, global::Com.Here.Sdk.Routing.TravelDirection travelDirection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_segmentId);
				// A null direction is passed as a zero handle, that is a Java null. Otherwise the
				// wrapper's existing handle is borrowed without a new reference.
				__args [1] = new JniArgumentValue ((travelDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) travelDirection).Handle);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
				// KeepAlive stops the managed wrapper, and with it the handle borrowed for slot 1,
				// from being collected before the JNI call returns.
				GC.KeepAlive (travelDirection);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;D)V", "")]
		public unsafe SegmentReference (string segmentId, global::Com.Here.Sdk.Routing.TravelDirection travelDirection, double offsetStart) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_segmentId);
				__args [1] = new JniArgumentValue ((travelDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) travelDirection).Handle);
				// A double goes into the argument slot by value, so it needs no cleanup in the
				// finally.
				__args [2] = new JniArgumentValue (offsetStart);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;D)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;D)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
				GC.KeepAlive (travelDirection);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DD)V", "")]
		public unsafe SegmentReference (string segmentId, global::Com.Here.Sdk.Routing.TravelDirection travelDirection, double offsetStart, double offsetEnd) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_segmentId);
				__args [1] = new JniArgumentValue ((travelDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) travelDirection).Handle);
				__args [2] = new JniArgumentValue (offsetStart);
				// offsetEnd fills slot 3, matching the second "D" in the descriptor. Reordering
				// the slots without the descriptor would misread the arguments.
				__args [3] = new JniArgumentValue (offsetEnd);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DD)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DD)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
				GC.KeepAlive (travelDirection);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJ)V", "")]
		public unsafe SegmentReference (string segmentId, global::Com.Here.Sdk.Routing.TravelDirection travelDirection, double offsetStart, double offsetEnd, long tilePartitionId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_segmentId);
				__args [1] = new JniArgumentValue ((travelDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) travelDirection).Handle);
				__args [2] = new JniArgumentValue (offsetStart);
				__args [3] = new JniArgumentValue (offsetEnd);
				// tilePartitionId is a primitive long, the "J" in the descriptor, so callers of
				// this overload cannot leave it null.
				__args [4] = new JniArgumentValue (tilePartitionId);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJ)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
				GC.KeepAlive (travelDirection);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJLjava/lang/Long;)V", "")]
		public unsafe SegmentReference (string segmentId, global::Com.Here.Sdk.Routing.TravelDirection travelDirection, double offsetStart, double offsetEnd, long tilePartitionId, global::Java.Lang.Long localId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_segmentId = JNIEnv.NewString (segmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_segmentId);
				__args [1] = new JniArgumentValue ((travelDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) travelDirection).Handle);
				__args [2] = new JniArgumentValue (offsetStart);
				__args [3] = new JniArgumentValue (offsetEnd);
				__args [4] = new JniArgumentValue (tilePartitionId);
				// localId is a boxed Long, so null is allowed here and becomes a zero handle. Like
				// travelDirection, it is kept alive in the finally.
				__args [5] = new JniArgumentValue ((localId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localId).Handle);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJLjava/lang/Long;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/routing/TravelDirection;DDJLjava/lang/Long;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segmentId);
				GC.KeepAlive (travelDirection);
				GC.KeepAlive (localId);
			}
		}

		/// <summary>
		/// Calls the Java static fromString with a temporary Java string. The result is wrapped
		/// with ownership of the returned reference, and a Java null comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/here/sdk/routing/SegmentReference;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SegmentReference FromString (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/here/sdk/routing/SegmentReference;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SegmentReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Created once per type when the class is first used. It resolves the Java class by its
		/// JNI name and serves every field, constructor and static call in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/SegmentReference", typeof (SegmentReference));
	}
}

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	/// Wraps a Java enum. Its three constants are read from Java static fields, and it adds an int
	/// instance field named value.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/SideOfDestination", DoNotGenerateAcw=true)]
	public sealed class SideOfDestination : global::Java.Lang.Enum
	{
		[global::Android.Runtime.Register("LEFT")]
		public static global::Com.Here.Sdk.Routing.SideOfDestination Left {
			get {
				const string __id = "LEFT.Lcom/here/sdk/routing/SideOfDestination;";

		// Static field reads take no instance. Each call asks Java again and wraps the returned
		// constant with ownership of the local reference.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SideOfDestination> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("RIGHT")]
		public static global::Com.Here.Sdk.Routing.SideOfDestination Right {
			get {
				const string __id = "RIGHT.Lcom/here/sdk/routing/SideOfDestination;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SideOfDestination> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("UNDEFINED")]
		public static global::Com.Here.Sdk.Routing.SideOfDestination Undefined {
			get {
				const string __id = "UNDEFINED.Lcom/here/sdk/routing/SideOfDestination;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SideOfDestination> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "I" is a 32-bit Java int. Java enum constants are single shared objects, so setting this
		/// on one constant changes it for every holder of that constant.
		/// </summary>
		[global::Android.Runtime.Register("value")]
		public int Value {
			get {
				const string __id = "value.I";

		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "value.I";

		try {
					_members.InstanceFields.SetValue (__id, this, value);
		} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SideOfDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Follows Java's Enum.valueOf rules. The name must match a constant exactly, so "LEFT"
		/// gives Left, while an unknown name or null makes the Java call throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/SideOfDestination;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SideOfDestination ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/SideOfDestination;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SideOfDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The Java static values() returns a fresh array. GetArray turns it into a managed array
		/// of wrappers and takes ownership of the array reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/SideOfDestination;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SideOfDestination[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/SideOfDestination;", null);
				return (global::Com.Here.Sdk.Routing.SideOfDestination[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.SideOfDestination));
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/SideOfDestination", typeof (SideOfDestination));
	}
}

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	/// Wraps a Java object holding a single java.util.List field of labels.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/Signpost", DoNotGenerateAcw=true)]
	public sealed class Signpost : global::Java.Lang.Object
	{
		[global::Android.Runtime.Register("labels")]
		public System.Collections.IList Labels {
			get {
				const string __id = "labels.Ljava/util/List;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The getter returns an untyped IList view over the Java list, unlike the
				// constructor's IList of SignpostLabel, so elements need a cast when read.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "labels.Ljava/util/List;";

				// ToLocalJniHandle gives a local reference to a Java list for the value. The
				// finally deletes it once the field holds its own reference.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
		} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Signpost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Signpost (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.SignpostLabel> labels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// JavaList of SignpostLabel converts the typed list to a local Java list reference.
			// The finally deletes it after construction, and KeepAlive holds labels until the call
			// has returned.
			var native_labels = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.SignpostLabel>.ToLocalJniHandle (labels);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_labels);
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_labels);
				GC.KeepAlive (labels);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Signpost", typeof (Signpost));
	}
}

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	/// Wraps a Java object with two object fields, a road number and a text, each read and written
	/// live through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/SignpostLabel", DoNotGenerateAcw=true)]
	public sealed class SignpostLabel : global::Java.Lang.Object
	{
		[global::Android.Runtime.Register("localizedRoadNumber")]
		public global::Com.Here.Sdk.Routing.LocalizedRoadNumber LocalizedRoadNumber {
			get {
				const string __id = "localizedRoadNumber.Lcom/here/sdk/routing/LocalizedRoadNumber;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same ownership rule as the other object getters: the wrapper takes the local
				// reference, and a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.LocalizedRoadNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "localizedRoadNumber.Lcom/here/sdk/routing/LocalizedRoadNumber;";

			// The new local reference for value, zero for null, is deleted after the store in the
			// finally.
			IntPtr __v = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register("localizedText")]
		public global::Com.Here.Sdk.Core.LocalizedText LocalizedText {
			get {
				const string __id = "localizedText.Lcom/here/sdk/core/LocalizedText;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// LocalizedText comes from the core namespace, and its descriptor names that
				// package, so the key must keep the full class path.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "localizedText.Lcom/here/sdk/core/LocalizedText;";

			IntPtr __v = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SignpostLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SignpostLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-type table for SignpostLabel. It is independent of the other three tables even
		/// though they share a namespace.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/SignpostLabel", typeof (SignpostLabel));
	}
}
