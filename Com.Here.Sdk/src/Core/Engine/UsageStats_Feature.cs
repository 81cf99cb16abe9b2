/*
 * Exposes a Java enum nested in UsageStats as a managed class. Each constant is read as a static
 * Java field, and ValueOf and Values call the enum's static methods. Constants are not cached:
 * each property read does a JNI field lookup and returns the managed wrapper for that Java
 * instance. Each constant also carries an int Value field, which is read and written straight on
 * the Java object. Feature values are what the UsageStats constructor takes as its second
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Core.Engine
{
	public sealed partial class UsageStats
	{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/UsageStats$Feature", DoNotGenerateAcw=true)]
	public sealed partial class Feature : global::Java.Lang.Enum
	{
		/// <summary>
		/// Class lookup for the enum; the constant properties, ValueOf, Values and Value all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/UsageStats$Feature", typeof (Feature));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Only wraps existing Java instances; there is no public constructor, because Java enum
		/// constants cannot be created from outside the enum.
		/// </summary>
		internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/UsageStats$Feature;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.UsageStats.Feature ValueOf (string name)
		{
			// NewString copies the managed name into a new Java string; its local reference must
			// be deleted in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the enum's static valueOf. The name must be the Java constant name, such
				// as "TRAFFIC", not the managed property name Traffic. An unknown name makes Java
				// throw, and that surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/UsageStats$Feature;", __args);
				// Returns the managed wrapper for the matching constant and takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether valueOf succeeded or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/here/sdk/core/engine/UsageStats$Feature;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.UsageStats.Feature[] Values ()
		{
			try {
				// values() takes no arguments, so null is passed where the argument pointer would
				// go.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/UsageStats$Feature;", null);
				// GetArray copies the Java array into a new managed Feature array, in the enum's
				// declaration order, and releases the array reference. Changing the returned array
				// does not affect the Java enum.
				return (global::Com.Here.Sdk.Core.Engine.UsageStats.Feature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.UsageStats.Feature));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='DETAILED_RENDERING']"
		[Register ("DETAILED_RENDERING")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature DetailedRendering {
			get {
				// Reads the static Java field for this constant. The id is the Java constant name
				// plus the enum's own type descriptor.
				var __v = _members.StaticFields.GetObjectValue ("DETAILED_RENDERING.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				// Takes over the local reference for the field value and returns the managed
				// wrapper for that constant.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='EV_RENDERING']"
		[Register ("EV_RENDERING")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature EvRendering {
			get {
				// The Java name EV_RENDERING maps to the managed name EvRendering: each
				// underscore-separated word becomes one capitalised word.
				var __v = _members.StaticFields.GetObjectValue ("EV_RENDERING.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='EV_SEARCH']"
		[Register ("EV_SEARCH")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature EvSearch {
			get {
				var __v = _members.StaticFields.GetObjectValue ("EV_SEARCH.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='INTEROP']"
		[Register ("INTEROP")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Interop {
			get {
				// Each getter repeats the same lookup with only the constant name changed. A new
				// constant needs that Java name in both the Register attribute and the id string.
				var __v = _members.StaticFields.GetObjectValue ("INTEROP.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='NAVIGATION']"
		[Register ("NAVIGATION")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Navigation {
			get {
				// The constant name in the id must match the Java field exactly; a typo only shows
				// up as a lookup failure the first time the property is read.
				var __v = _members.StaticFields.GetObjectValue ("NAVIGATION.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Other {
			get {
				var __v = _members.StaticFields.GetObjectValue ("OTHER.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='PLACES']"
		[Register ("PLACES")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Places {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PLACES.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='POSITIONING']"
		[Register ("POSITIONING")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Positioning {
			get {
				var __v = _members.StaticFields.GetObjectValue ("POSITIONING.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='RDS_TRAFFIC']"
		[Register ("RDS_TRAFFIC")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature RdsTraffic {
			get {
				// RDS_TRAFFIC is a Java constant separate from TRAFFIC; the two ids differ only by
				// the RDS_ prefix.
				var __v = _members.StaticFields.GetObjectValue ("RDS_TRAFFIC.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='RENDERING']"
		[Register ("RENDERING")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Rendering {
			get {
				var __v = _members.StaticFields.GetObjectValue ("RENDERING.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='ROUTER']"
		[Register ("ROUTER")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Router {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ROUTER.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='ROUTING']"
		[Register ("ROUTING")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Routing {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ROUTING.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='SATELLITES']"
		[Register ("SATELLITES")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Satellites {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SATELLITES.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='SEARCH']"
		[Register ("SEARCH")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Search {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SEARCH.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='SEARCH_ONLINE']"
		[Register ("SEARCH_ONLINE")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature SearchOnline {
			get {
				// SEARCH_ONLINE is a constant distinct from SEARCH, which is read by the property
				// above.
				var __v = _members.StaticFields.GetObjectValue ("SEARCH_ONLINE.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='TRAFFIC']"
		[Register ("TRAFFIC")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Traffic {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TRAFFIC.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='TRAFFIC_VECTOR_TILES']"
		[Register ("TRAFFIC_VECTOR_TILES")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature TrafficVectorTiles {
			get {
				// TRAFFIC_VECTOR_TILES is its own constant, separate from both TRAFFIC and
				// VECTOR_TILES.
				var __v = _members.StaticFields.GetObjectValue ("TRAFFIC_VECTOR_TILES.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='TRANSIT']"
		[Register ("TRANSIT")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Transit {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TRANSIT.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='TRANSIT_ROUTING_ENGINE']"
		[Register ("TRANSIT_ROUTING_ENGINE")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature TransitRoutingEngine {
			get {
				// TRANSIT_ROUTING_ENGINE and TRANSIT are two different Java constants, each read
				// through its own field.
				var __v = _members.StaticFields.GetObjectValue ("TRANSIT_ROUTING_ENGINE.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='TRUCK']"
		[Register ("TRUCK")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature Truck {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TRUCK.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='VECTOR_TILES']"
		[Register ("VECTOR_TILES")]
		public static global::Com.Here.Sdk.Core.Engine.UsageStats.Feature VectorTiles {
			get {
				// Like every other getter here, this does a fresh JNI read on each access, so
				// callers that read the constant often may want to keep the result.
				var __v = _members.StaticFields.GetObjectValue ("VECTOR_TILES.Lcom/here/sdk/core/engine/UsageStats$Feature;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.UsageStats.Feature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.Feature']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				// Reads the int directly from the Java object; a primitive comes back by value, so
				// no reference needs releasing.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "value.I";
				try {
					
					// Writes into the field of the shared Java enum constant, so every holder of
					// that constant sees the new value.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
	}
	}
}
