#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Here.Sdk.Routing {
		/// <summary>
		/// Binds this type to the Java class by its JNI name; DoNotGenerateAcw tells the build not
		/// to produce a Java-side wrapper class, because the Java enum itself already exists.
		/// </summary>
		[Register ("com/here/sdk/routing/SectionNoticeCode", DoNotGenerateAcw = true)]
		public sealed class SectionNoticeCode : Java.Lang.Enum {

			/// <summary>
			/// Shared JNI member table for the Java class; every field read, static call and class
			/// handle below goes through it, so the class name here must name the same Java class
			/// as the Register attribute above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/SectionNoticeCode", typeof (SectionNoticeCode));

			/// <summary>
			/// Reads one static field of the Java enum and wraps it. The argument is the field
			/// name, a dot and its JNI type descriptor, so
			/// "NO_SCHEDULE.Lcom/here/sdk/routing/SectionNoticeCode;" names field NO_SCHEDULE whose
			/// type is this class. TransferLocalRef hands the local reference from the field read
			/// to GetObject, which then owns releasing it, so nothing here deletes it again.
			/// </summary>
			static SectionNoticeCode GetStaticValue (string fieldSignature)
			{
				return Java.Lang.Object.GetObject<SectionNoticeCode> (_members.StaticFields.GetObjectValue (fieldSignature).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each constant property fetches its Java field through GetStaticValue on every get,
			/// with no caching here; the wrapper returned stands for the single Java enum object of
			/// that name.
			/// </summary>
			[Register ("CHARGING_STOP_NOT_NEEDED")]
			public static SectionNoticeCode ChargingStopNotNeeded {
				get { return GetStaticValue ("CHARGING_STOP_NOT_NEEDED.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("NO_INTERMEDIATE")]
			public static SectionNoticeCode NoIntermediate {
				get { return GetStaticValue ("NO_INTERMEDIATE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("NO_SCHEDULE")]
			public static SectionNoticeCode NoSchedule {
				get { return GetStaticValue ("NO_SCHEDULE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("POTENTIAL_CARPOOL")]
			public static SectionNoticeCode PotentialCarpool {
				get { return GetStaticValue ("POTENTIAL_CARPOOL.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("POTENTIAL_TURN_RESTRICTION")]
			public static SectionNoticeCode PotentialTurnRestriction {
				get { return GetStaticValue ("POTENTIAL_TURN_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("POTENTIAL_VEHICLE_RESTRICTION")]
			public static SectionNoticeCode PotentialVehicleRestriction {
				get { return GetStaticValue ("POTENTIAL_VEHICLE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("POTENTIAL_ZONE_RESTRICTION")]
			public static SectionNoticeCode PotentialZoneRestriction {
				get { return GetStaticValue ("POTENTIAL_ZONE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("SCHEDULED_TIMES")]
			public static SectionNoticeCode ScheduledTimes {
				get { return GetStaticValue ("SCHEDULED_TIMES.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("SEASONAL_CLOSURE")]
			public static SectionNoticeCode SeasonalClosure {
				get { return GetStaticValue ("SEASONAL_CLOSURE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("SIMPLE_POLYLINE")]
			public static SectionNoticeCode SimplePolyline {
				get { return GetStaticValue ("SIMPLE_POLYLINE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("TOLLS_DATA_TEMPORARILY_UNAVAILABLE")]
			public static SectionNoticeCode TollsDataTemporarilyUnavailable {
				get { return GetStaticValue ("TOLLS_DATA_TEMPORARILY_UNAVAILABLE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("TOLLS_DATA_UNAVAILABLE")]
			public static SectionNoticeCode TollsDataUnavailable {
				get { return GetStaticValue ("TOLLS_DATA_UNAVAILABLE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("TOLL_TRANSPONDER")]
			public static SectionNoticeCode TollTransponder {
				get { return GetStaticValue ("TOLL_TRANSPONDER.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("UNWANTED_MODE")]
			public static SectionNoticeCode UnwantedMode {
				get { return GetStaticValue ("UNWANTED_MODE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			/// <summary>
			/// Reads and writes the Java instance field value, "I" being the JNI descriptor for
			/// int. Each access crosses JNI, and a set changes the field in the Java enum constant
			/// itself, which is one shared object, so any other wrapper of the same constant then
			/// reads the new number.
			/// </summary>
			[Register ("value")]
			public int Value {
				get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
				set { _members.InstanceFields.SetValue ("value.I", this, value); }
			}

			[Register ("VIOLATED_AVOID_CONTROLLED_ACCESS_HIGHWAY")]
			public static SectionNoticeCode ViolatedAvoidControlledAccessHighway {
				get { return GetStaticValue ("VIOLATED_AVOID_CONTROLLED_ACCESS_HIGHWAY.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_DIFFICULT_TURNS")]
			public static SectionNoticeCode ViolatedAvoidDifficultTurns {
				get { return GetStaticValue ("VIOLATED_AVOID_DIFFICULT_TURNS.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_DIRT_ROAD")]
			public static SectionNoticeCode ViolatedAvoidDirtRoad {
				get { return GetStaticValue ("VIOLATED_AVOID_DIRT_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_FERRY")]
			public static SectionNoticeCode ViolatedAvoidFerry {
				get { return GetStaticValue ("VIOLATED_AVOID_FERRY.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_PARK")]
			public static SectionNoticeCode ViolatedAvoidPark {
				get { return GetStaticValue ("VIOLATED_AVOID_PARK.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_RAIL_FERRY")]
			public static SectionNoticeCode ViolatedAvoidRailFerry {
				get { return GetStaticValue ("VIOLATED_AVOID_RAIL_FERRY.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_SEASONAL_CLOSURE")]
			public static SectionNoticeCode ViolatedAvoidSeasonalClosure {
				get { return GetStaticValue ("VIOLATED_AVOID_SEASONAL_CLOSURE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_TOLL_ROAD")]
			public static SectionNoticeCode ViolatedAvoidTollRoad {
				get { return GetStaticValue ("VIOLATED_AVOID_TOLL_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_TOLL_TRANSPONDER")]
			public static SectionNoticeCode ViolatedAvoidTollTransponder {
				get { return GetStaticValue ("VIOLATED_AVOID_TOLL_TRANSPONDER.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_TRUCK_ROAD_TYPE")]
			public static SectionNoticeCode ViolatedAvoidTruckRoadType {
				get { return GetStaticValue ("VIOLATED_AVOID_TRUCK_ROAD_TYPE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_TUNNEL")]
			public static SectionNoticeCode ViolatedAvoidTunnel {
				get { return GetStaticValue ("VIOLATED_AVOID_TUNNEL.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_AVOID_U_TURNS")]
			public static SectionNoticeCode ViolatedAvoidUTurns {
				get { return GetStaticValue ("VIOLATED_AVOID_U_TURNS.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_BLOCKED_ROAD")]
			public static SectionNoticeCode ViolatedBlockedRoad {
				get { return GetStaticValue ("VIOLATED_BLOCKED_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_CARPOOL")]
			public static SectionNoticeCode ViolatedCarpool {
				get { return GetStaticValue ("VIOLATED_CARPOOL.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_CHARGING_STATION_OPENING_HOURS")]
			public static SectionNoticeCode ViolatedChargingStationOpeningHours {
				get { return GetStaticValue ("VIOLATED_CHARGING_STATION_OPENING_HOURS.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_CRITICAL_RULE")]
			public static SectionNoticeCode ViolatedCriticalRule {
				get { return GetStaticValue ("VIOLATED_CRITICAL_RULE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_EMERGENCY_GATE")]
			public static SectionNoticeCode ViolatedEmergencyGate {
				get { return GetStaticValue ("VIOLATED_EMERGENCY_GATE.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_START_DIRECTION")]
			public static SectionNoticeCode ViolatedStartDirection {
				get { return GetStaticValue ("VIOLATED_START_DIRECTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_TURN_RESTRICTION")]
			public static SectionNoticeCode ViolatedTurnRestriction {
				get { return GetStaticValue ("VIOLATED_TURN_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_VEHICLE_RESTRICTION")]
			public static SectionNoticeCode ViolatedVehicleRestriction {
				get { return GetStaticValue ("VIOLATED_VEHICLE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			[Register ("VIOLATED_ZONE_RESTRICTION")]
			public static SectionNoticeCode ViolatedZoneRestriction {
				get { return GetStaticValue ("VIOLATED_ZONE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;"); }
			}

			/// <summary>
			/// Internal access to the JNI class handle held by the member table, the same handle
			/// ThresholdClass returns.
			/// </summary>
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
			/// Wraps an existing Java reference, with transfer saying whether the wrapper takes
			/// over a local reference; GetObject and GetArray come through this constructor when
			/// they build wrappers.
			/// </summary>
			internal SectionNoticeCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java's static valueOf with a name such as "NO_SCHEDULE" and wraps the constant
			/// it returns. The name must match the Java constant as spelled on the Java side, not
			/// the C# property name NoSchedule; Java's Enum.valueOf throws for a name it does not
			/// know.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/SectionNoticeCode;", "")]
			public static unsafe SectionNoticeCode ValueOf (string name)
			{
				// The Java string is a local reference owned by this method; the finally block
				// deletes it whether the call returns or throws, so repeated calls do not pile up
				// local references.
				IntPtr nativeName = JNIEnv.NewString (name);
				try {
					// One argument slot allocated on the stack, which is why the method is unsafe;
					// it lives only for this call.
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeName);
					var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/SectionNoticeCode;", args);
					// The result's local reference is handed over to GetObject, unlike nativeName,
					// which stays with this method and is freed below.
					return Java.Lang.Object.GetObject<SectionNoticeCode> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (nativeName);
				}
			}

			/// <summary>
			/// Calls Java's static values(), which returns a new array of every constant in Java
			/// declaration order, and converts it to a managed array of wrappers; GetArray takes
			/// over the Java array's local reference.
			/// </summary>
			[Register ("values", "()[Lcom/here/sdk/routing/SectionNoticeCode;", "")]
			public static unsafe SectionNoticeCode[] Values ()
			{
				var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/SectionNoticeCode;", null);
				return (SectionNoticeCode[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SectionNoticeCode));
			}
		}
	}
#pragma warning restore 1591
