/*
 * Wraps a Java search-result object so C# code can read it. Each property getter and method
 * forwards one call through the shared _members table to the Java peer, and names that call with a
 * "name.signature" string. It then turns the returned JNI local reference into a managed string,
 * list or wrapper object. Nothing is cached on the managed side, so each property read is a fresh
 * call across JNI. No public constructor is declared, so outside code gets instances from Java
 * calls such as Deserialize rather than by constructing them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']"
	[global::Android.Runtime.Register("com/here/sdk/search/Place", DoNotGenerateAcw=true)]
	public sealed class Place : NativeBase, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// JNI class handle for com/here/sdk/search/Place, read from _members; 'new' hides an
		/// inherited static member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists: no Java constructor runs, and the handle and
		/// ownership flag go straight to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.RegisterType()")]
		internal Place (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the base binding code this class's member table, so lookups it makes resolve
		/// against the Place Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base type uses as this type's boundary; it is the same value
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type passed to the XAPeerMembers constructor,
		/// here typeof(Place).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once at type initialization. Every key below is resolved against the Java class
		/// named here, so each "name.signature" string must match the Java declaration exactly or
		/// the lookup fails when the member is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/search/Place", typeof (Place));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deserialize", "(Ljava/lang/String;)Lcom/here/sdk/search/Place;", "")]
		public static unsafe global::Com.Here.Sdk.Search.Place? Deserialize (string? p0)
		{
			// Creates a JNI local reference holding a Java copy of the input string; the finally
			// block releases it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single String parameter; stackalloc memory needs no
				// freeing and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call, so it goes through StaticMethods with no instance; the key joins
				// the Java method name to its JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialize.(Ljava/lang/String;)Lcom/here/sdk/search/Place;", __args);
				// TransferLocalRef hands the returned reference to the wrapper lookup, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Place> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument reference; the result reference was already handed
				// off above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='serializeCompact' and count(parameter)=0]"
		[global::Android.Runtime.Register ("serializeCompact", "()Ljava/lang/String;", "")]
		public unsafe string? SerializeCompact ()
		{
			// Key for a Java method with no parameters that returns java.lang.String.
			const string __id = "serializeCompact.()Ljava/lang/String;";
			// Dispatches virtually on the Java object behind this wrapper; null stands in for the
			// argument array because there are no parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the Java string into a managed string and, through TransferLocalRef,
			// releases the local reference as part of the conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getAccessPoints' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? AccessPoints {
			[global::Android.Runtime.Register ("getAccessPoints", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAccessPoints.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.List handle as an IList of GeoCoordinates, and the
				// wrapper takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getAddress' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Search.Address? Address {
			[global::Android.Runtime.Register ("getAddress", "()Lcom/here/sdk/search/Address;", "")]
			get {
				const string __id = "getAddress.()Lcom/here/sdk/search/Address;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Object-valued getters in this class all follow this pattern: a virtual call,
				// then GetObject wraps the returned handle as the requested managed type and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Address> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getAreaType' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Search.AreaType? AreaType {
			[global::Android.Runtime.Register ("getAreaType", "()Lcom/here/sdk/search/AreaType;", "")]
			get {
				const string __id = "getAreaType.()Lcom/here/sdk/search/AreaType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.AreaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getBoundingBox' and count(parameter)=0]"
		public unsafe Com.Here.Sdk.Core.GeoBox? BoundingBox {
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/here/sdk/core/GeoBox;", "")]
			get {
				const string __id = "getBoundingBox.()Lcom/here/sdk/core/GeoBox;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getDetails' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Search.Details? Details {
			[global::Android.Runtime.Register ("getDetails", "()Lcom/here/sdk/search/Details;", "")]
			get {
				const string __id = "getDetails.()Lcom/here/sdk/search/Details;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Details> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getDistanceInMeters' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? DistanceInMeters {
			// The Java getter's signature returns a boxed java.lang.Integer, not a primitive int,
			// so this nullable property yields a Java.Lang.Integer wrapper; read the number with
			// IntValue().
			[global::Android.Runtime.Register ("getDistanceInMeters", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDistanceInMeters.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getGeoCoordinates' and count(parameter)=0]"
		public unsafe Com.Here.Sdk.Core.GeoCoordinates? GeoCoordinates {
			[global::Android.Runtime.Register ("getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "")]
			get {
				const string __id = "getGeoCoordinates.()Lcom/here/sdk/core/GeoCoordinates;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='isCoordinatesInterpolated' and count(parameter)=0]"
		public unsafe bool IsCoordinatesInterpolated {
			// Primitive boolean result (JNI type Z), so it arrives as a C# bool with no reference
			// to convert or release.
			[global::Android.Runtime.Register ("isCoordinatesInterpolated", "()Z", "")]
			get {
				const string __id = "isCoordinatesInterpolated.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getPlaceType' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Search.PlaceType? PlaceType {
			[global::Android.Runtime.Register ("getPlaceType", "()Lcom/here/sdk/search/PlaceType;", "")]
			get {
				const string __id = "getPlaceType.()Lcom/here/sdk/search/PlaceType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getPoliticalView' and count(parameter)=0]"
		public unsafe string? PoliticalView {
			[global::Android.Runtime.Register ("getPoliticalView", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoliticalView.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
