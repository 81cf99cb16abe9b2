/*
 * Exposes the Java enum com.here.sdk.routing.SectionTransportMode to C# through JNI, in the same
 * way as SectionNoticeCode. It uses a shared member table, one static property per Java constant
 * that is read on each access, and a JNI-backed integer Value. ValueOf and Values call the Java
 * enum's static methods and wrap what they return.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Here.Sdk.Routing {
		[Register ("com/here/sdk/routing/SectionTransportMode", DoNotGenerateAcw = true)]
		public sealed class SectionTransportMode : Java.Lang.Enum {

			/// <summary>
			/// Member table for the Java class; all field reads, static calls and class handles in
			/// this type resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/SectionTransportMode", typeof (SectionTransportMode));

			/// <summary>
			/// Takes a field name plus JNI type descriptor, e.g.
			/// "CAR.Lcom/here/sdk/routing/SectionTransportMode;", reads that static field and
			/// passes ownership of the returned local reference to GetObject.
			/// </summary>
			static SectionTransportMode GetStaticValue (string fieldSignature)
			{
				return Java.Lang.Object.GetObject<SectionTransportMode> (_members.StaticFields.GetObjectValue (fieldSignature).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each mode property looks up its Java constant anew on every get rather than holding
			/// a managed copy.
			/// </summary>
			[Register ("BICYCLE")]
			public static SectionTransportMode Bicycle {
				get { return GetStaticValue ("BICYCLE.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("BUS")]
			public static SectionTransportMode Bus {
				get { return GetStaticValue ("BUS.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("CAR")]
			public static SectionTransportMode Car {
				get { return GetStaticValue ("CAR.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("CAR_SHUTTLE_TRAIN")]
			public static SectionTransportMode CarShuttleTrain {
				get { return GetStaticValue ("CAR_SHUTTLE_TRAIN.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("FERRY")]
			public static SectionTransportMode Ferry {
				get { return GetStaticValue ("FERRY.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("PEDESTRIAN")]
			public static SectionTransportMode Pedestrian {
				get { return GetStaticValue ("PEDESTRIAN.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("PRIVATE_BUS")]
			public static SectionTransportMode PrivateBus {
				get { return GetStaticValue ("PRIVATE_BUS.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("PUBLIC_TRANSIT")]
			public static SectionTransportMode PublicTransit {
				get { return GetStaticValue ("PUBLIC_TRANSIT.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("SCOOTER")]
			public static SectionTransportMode Scooter {
				get { return GetStaticValue ("SCOOTER.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("TAXI")]
			public static SectionTransportMode Taxi {
				get { return GetStaticValue ("TAXI.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			[Register ("TRUCK")]
			public static SectionTransportMode Truck {
				get { return GetStaticValue ("TRUCK.Lcom/here/sdk/routing/SectionTransportMode;"); }
			}

			/// <summary>
			/// Backed by the Java int field value; reads and writes cross JNI each time, and a
			/// write alters the one shared Java constant, so every wrapper of it sees the change.
			/// </summary>
			[Register ("value")]
			public int Value {
				get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
				set { _members.InstanceFields.SetValue ("value.I", this, value); }
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a wrapper is built around an existing Java reference, as GetObject and
			/// GetArray do for the results below.
			/// </summary>
			internal SectionTransportMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Resolves a Java constant name such as "PUBLIC_TRANSIT", not the C# name
			/// PublicTransit, through Java's valueOf; the temporary Java string is deleted in
			/// finally even when Java throws for an unknown name.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/SectionTransportMode;", "")]
			public static unsafe SectionTransportMode ValueOf (string name)
			{
				IntPtr nativeName = JNIEnv.NewString (name);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeName);
					var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/SectionTransportMode;", args);
					return Java.Lang.Object.GetObject<SectionTransportMode> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (nativeName);
				}
			}

			/// <summary>
			/// Returns a managed array built from a fresh Java values() array holding every mode;
			/// GetArray takes ownership of that array's local reference.
			/// </summary>
			[Register ("values", "()[Lcom/here/sdk/routing/SectionTransportMode;", "")]
			public static unsafe SectionTransportMode[] Values ()
			{
				var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/SectionTransportMode;", null);
				return (SectionTransportMode[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SectionTransportMode));
			}
		}
	}
#pragma warning restore 1591
