/*
 * Exposes a Java Span object to managed code as a set of read-only properties plus one method.
 * Every member forwards to the Java getter of the matching name through JNI. It uses the shared
 * static _members table to look up the method by name and signature, then turns the returned
 * reference into a managed wrapper, string, list or int. Nothing is cached on the managed side:
 * each property read makes a fresh JNI call and, for reference results, builds a fresh wrapper.
 * The only constructor is internal and wraps a Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']"
	[global::Android.Runtime.RegisterAttribute("com/here/sdk/routing/Span", DoNotGenerateAcw = true)]
	public sealed class Span : NativeBase
	{
		/// <summary>
		/// Hides the base class_ref so code asking this type for its JNI class handle gets the Java
		/// Span class resolved by _members, not the base class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so calls the base makes on a Span
			// resolve methods and fields on the Java Span class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when a Java Span reference has to be wrapped; transfer tells the base constructor
		/// whether to take over, copy or leave the incoming handle, which decides who must release
		/// that JNI reference.
		/// </summary>
		internal Span (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getBaseDuration' and count(parameter)=0]"
		public unsafe global::Com.Here.Time.Duration BaseDuration {
			[global::Android.Runtime.Register ("getBaseDuration", "()Lcom/here/time/Duration;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, here no
				// parameters and a Duration return. _members caches the resolved method ID under
				// this string, so the name and signature must match the Java method exactly or the
				// lookup fails.
				const string __id = "getBaseDuration.()Lcom/here/time/Duration;";
				try {
					// InvokeAbstractObjectMethod makes a virtual JNI call on this object and
					// returns a local reference to the result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject with TransferLocalRef wraps the result in a managed Duration and
					// releases the local reference, so that reference must not be used again; a
					// null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getCarAttributes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.AccessAttributes> CarAttributes {
			[global::Android.Runtime.Register ("getCarAttributes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCarAttributes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The JNI signature returns a raw java.util.List with no element type, so the
					// AccessAttributes element type rests only on the type argument here.
					// FromJniHandle wraps the Java list as a JavaList and takes over the local
					// reference, and a null Java list gives null.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.AccessAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getConsumptionInKilowattHours' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double ConsumptionInKilowattHours {
			[global::Android.Runtime.Register ("getConsumptionInKilowattHours", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getConsumptionInKilowattHours.()Ljava/lang/Double;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The return is a boxed java.lang.Double rather than a primitive double, so a
					// missing value arrives as null and callers must check for null before reading
					// the number.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getCountryCode' and count(parameter)=0]"
		public unsafe string CountryCode {
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCountryCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// JNIEnv.GetString turns the Java string into a managed string and frees the
					// local reference; a null Java string yields null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getDuration' and count(parameter)=0]"
		public unsafe global::Com.Here.Time.Duration Duration {
			[global::Android.Runtime.Register ("getDuration", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getDuration.()Lcom/here/time/Duration;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Fetched by its own Java getter, separate from BaseDuration, and wrapped in a
					// new managed Duration on each read.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getDynamicSpeedInfo' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.DynamicSpeedInfo DynamicSpeedInfo {
			[global::Android.Runtime.Register ("getDynamicSpeedInfo", "()Lcom/here/sdk/routing/DynamicSpeedInfo;", "")]
			get {
				const string __id = "getDynamicSpeedInfo.()Lcom/here/sdk/routing/DynamicSpeedInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Repeated reads make repeated JNI calls, so code reading several fields of
					// this object should hold on to the returned value.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.DynamicSpeedInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getFunctionalRoadClass' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass {
			[global::Android.Runtime.Register ("getFunctionalRoadClass", "()Lcom/here/sdk/routing/FunctionalRoadClass;", "")]
			get {
				const string __id = "getFunctionalRoadClass.()Lcom/here/sdk/routing/FunctionalRoadClass;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Returned as a wrapper around a Java object through GetObject, not as a C#
					// value type.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getGeometry' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.GeoPolyline Geometry {
			[global::Android.Runtime.Register ("getGeometry", "()Lcom/here/sdk/core/GeoPolyline;", "")]
			get {
				const string __id = "getGeometry.()Lcom/here/sdk/core/GeoPolyline;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoPolyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getLengthInMeters' and count(parameter)=0]"
		public unsafe int LengthInMeters {
			[global::Android.Runtime.Register ("getLengthInMeters", "()I", "")]
			get {
				// Example: the id splits into the method getLengthInMeters and the signature ()I,
				// meaning no arguments and a Java int return, so the length is a 32-bit signed
				// value read straight into a C# int.
				const string __id = "getLengthInMeters.()I";
				try {
					// InvokeAbstractInt32Method returns the primitive directly; unlike the object
					// getters, there is no reference to wrap or release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getNoticeIndexes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> NoticeIndexes {
			[global::Android.Runtime.Register ("getNoticeIndexes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getNoticeIndexes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Elements are boxed java.lang.Integer wrappers, not C# ints; each needs
					// IntValue to get a number.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getRoadNumbers' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.LocalizedRoadNumbers RoadNumbers {
			[global::Android.Runtime.Register ("getRoadNumbers", "()Lcom/here/sdk/routing/LocalizedRoadNumbers;", "")]
			get {
				const string __id = "getRoadNumbers.()Lcom/here/sdk/routing/LocalizedRoadNumbers;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.LocalizedRoadNumbers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getScooterAttributes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.AccessAttributes> ScooterAttributes {
			[global::Android.Runtime.Register ("getScooterAttributes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getScooterAttributes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Uses the same AccessAttributes element type as CarAttributes and
					// TruckAttributes but calls a separate Java getter.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.AccessAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getSectionPolylineOffset' and count(parameter)=0]"
		public unsafe int SectionPolylineOffset {
			[global::Android.Runtime.Register ("getSectionPolylineOffset", "()I", "")]
			get {
				const string __id = "getSectionPolylineOffset.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					// Read as a Java int through the same primitive path as LengthInMeters; zero
					// or any other value is returned unchanged.
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getSegmentReference' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.SegmentReference SegmentReference {
			[global::Android.Runtime.Register ("getSegmentReference", "()Lcom/here/sdk/routing/SegmentReference;", "")]
			get {
				const string __id = "getSegmentReference.()Lcom/here/sdk/routing/SegmentReference;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SegmentReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getSpeedLimitInMetersPerSecond' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double SpeedLimitInMetersPerSecond {
			[global::Android.Runtime.Register ("getSpeedLimitInMetersPerSecond", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getSpeedLimitInMetersPerSecond.()Ljava/lang/Double;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Like ConsumptionInKilowattHours, this is a boxed Java Double that can be
					// null; the signature ()Ljava/lang/Double; rules out a plain double.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getStateCode' and count(parameter)=0]"
		public unsafe string StateCode {
			[global::Android.Runtime.Register ("getStateCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStateCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converted by JNIEnv.GetString like CountryCode; a null Java result gives a
					// null C# string rather than an empty one.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getStreetAttributes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.StreetAttributes> StreetAttributes {
			[global::Android.Runtime.Register ("getStreetAttributes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStreetAttributes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Elements are StreetAttributes peers, the Java enum wrapper defined alongside
					// this class.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.StreetAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getStreetNames' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.LocalizedTexts StreetNames {
			[global::Android.Runtime.Register ("getStreetNames", "()Lcom/here/sdk/core/LocalizedTexts;", "")]
			get {
				const string __id = "getStreetNames.()Lcom/here/sdk/core/LocalizedTexts;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedTexts> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getTrafficIncidentIndexes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> TrafficIncidentIndexes {
			[global::Android.Runtime.Register ("getTrafficIncidentIndexes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTrafficIncidentIndexes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Holds boxed java.lang.Integer elements, like NoticeIndexes, in a JavaList
					// that takes over the local reference.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getTrafficSpeed' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.TrafficSpeed TrafficSpeed {
			[global::Android.Runtime.Register ("getTrafficSpeed", "()Lcom/here/sdk/routing/TrafficSpeed;", "")]
			get {
				const string __id = "getTrafficSpeed.()Lcom/here/sdk/routing/TrafficSpeed;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TrafficSpeed> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getTruckAttributes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.AccessAttributes> TruckAttributes {
			[global::Android.Runtime.Register ("getTruckAttributes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTruckAttributes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.AccessAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getWalkAttributes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.WalkAttributes> WalkAttributes {
			[global::Android.Runtime.Register ("getWalkAttributes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWalkAttributes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Holds WalkAttributes elements, unlike the AccessAttributes lists for cars,
					// scooters and trucks.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.WalkAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Span']/method[@name='getShieldText' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.LocalizedRoadNumber']]"
		[global::Android.Runtime.Register ("getShieldText", "(Lcom/here/sdk/routing/LocalizedRoadNumber;)Ljava/lang/String;", "")]
		public unsafe string GetShieldText (global::Com.Here.Sdk.Routing.LocalizedRoadNumber p0)
		{
			const string __id = "getShieldText.(Lcom/here/sdk/routing/LocalizedRoadNumber;)Ljava/lang/String;";
			try {
				// One JNI argument slot is allocated on the stack for the call; the unsafe
				// modifier is what allows this stackalloc, and the slot is gone once the method
				// returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's current JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds p0 reachable until the Java call has returned, so the garbage
				// collector cannot finalize the wrapper and free its handle while Java is still
				// using it. It runs in finally, so this holds even if the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once per type from the JNI class name and the managed type. Every member above
		/// resolves its Java class, method IDs and field IDs through this table, which caches them
		/// after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Span", typeof (Span));
	}
}
