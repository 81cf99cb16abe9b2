/*
 * Wraps a Java category search query, and its nested area type, as managed peer objects, so C#
 * code can read and write the Java object's fields and call its constructors through JNI. Each
 * property getter looks up a field by a name-plus-type-descriptor id in the class's static
 * _members table. It then turns the returned local reference into a managed list, string or
 * wrapper. Each setter turns the managed value into a JNI local reference, stores it, and deletes
 * that reference in a finally block. Constructors bind the new Java object through
 * StartCreateInstance, SetHandle and FinishCreateInstance, in that order. Each of the two classes
 * has its own _members table, and every member of that class depends on it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']"
	[global::Android.Runtime.Register ("com/here/sdk/search/CategoryQuery", DoNotGenerateAcw=true)]
	public sealed partial class CategoryQuery : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='categories']"
		[Register ("categories")]
		public global::System.Collections.IList? Categories {
			// Reads the Java list field on every call; nothing is cached on the managed side, so
			// two reads give two separate wrapper objects over whatever the Java field holds at
			// that moment.
			get {
				// The id is the Java field name, a dot, and its JNI type descriptor; both parts
				// must match the Java field exactly or the lookup fails at runtime.
				const string __id = "categories.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef hands the local reference returned by GetObjectValue to
			// FromJniHandle, so this getter does not delete it itself.
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field; the Java object keeps its own reference to the stored list,
			// which is why the local reference made here can be dropped right after.
			set {
				const string __id = "categories.Ljava/util/List;";
				// Produces a JNI local reference for the managed list so it can be passed to
				// SetValue.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				// Wraps the raw handle in a JniObjectReference because SetValue takes that type
				// rather than an IntPtr.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				// Runs even if SetValue throws; JNI local reference tables are limited, so
				// skipping this in a loop of assignments could exhaust them.
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='excludeCategories']"
		[Register ("excludeCategories")]
		public global::System.Collections.IList? ExcludeCategories {
			// Same read pattern as Categories but for the excludeCategories field; only the id
			// string differs.
			get {
				const string __id = "excludeCategories.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "excludeCategories.Ljava/util/List;";
				// The local reference created here belongs to this setter and is released in the
				// finally block below.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='excludeChains']"
		[Register ("excludeChains")]
		public global::System.Collections.IList? ExcludeChains {
			// Reads the excludeChains list field; the returned IList is untyped, so callers cast
			// its elements themselves.
			get {
				const string __id = "excludeChains.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "excludeChains.Ljava/util/List;";
				// Converts the managed list for the excludeChains field, following the same
				// create, store, delete order as the other list setters.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='excludeFoodTypes']"
		[Register ("excludeFoodTypes")]
		public global::System.Collections.IList? ExcludeFoodTypes {
			// Reads the excludeFoodTypes list field through the shared _members table.
			get {
				const string __id = "excludeFoodTypes.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "excludeFoodTypes.Ljava/util/List;";
				// Local reference for the excludeFoodTypes value; deleted in the finally block
				// whether or not the store succeeds.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='filter']"
		[Register ("filter")]
		public string? Filter {
			// The field is a Java String, so the descriptor is Ljava/lang/String; and the getter
			// converts with GetString instead of a list wrapper.
			get {
				const string __id = "filter.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// GetString copies the Java characters into a managed string; TransferLocalRef lets it
			// release the local reference afterwards.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filter.Ljava/lang/String;";
				// NewString builds a Java String from the managed text and returns a local
				// reference this setter must delete.
				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='includeChains']"
		[Register ("includeChains")]
		public global::System.Collections.IList? IncludeChains {
			// Reads the includeChains list field; same id, lookup and ownership rules as the other
			// list properties.
			get {
				const string __id = "includeChains.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "includeChains.Ljava/util/List;";
				// Local reference for the includeChains list, released in the finally block.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='includeFoodTypes']"
		[Register ("includeFoodTypes")]
		public global::System.Collections.IList? IncludeFoodTypes {
			// Reads the includeFoodTypes list field.
			get {
				const string __id = "includeFoodTypes.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "includeFoodTypes.Ljava/util/List;";
				// Local reference for the includeFoodTypes list, released in the finally block.
				var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/field[@name='placeFilter']"
		[Register ("placeFilter")]
		public PlaceFilter? PlaceFilter {
			// The field holds a Java object rather than a list or string, so the getter uses
			// GetObject<PlaceFilter> to get a typed managed peer for it.
			get {
				const string __id = "placeFilter.Lcom/here/sdk/search/PlaceFilter;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// GetObject takes over the local reference because of TransferLocalRef and returns a
			// PlaceFilter peer for that Java object.
			return global::Java.Lang.Object.GetObject<PlaceFilter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "placeFilter.Lcom/here/sdk/search/PlaceFilter;";
				// JNIEnv.ToLocalJniHandle gives a fresh local reference to the peer's Java object,
				// which SetValue stores and the finally block then deletes.
				var __value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		/// <summary>
		/// Exposes the JNI class handle held by _members; "new" hides the same-named member of the
		/// base type so code inside this class resolves to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the per-class table, so inherited machinery looks up
		/// fields and methods on this Java class and not on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MethodInfo for JNI enumeration is fine.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class handle to the base type, which uses it alongside
		/// ThresholdType when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, the counterpart of ThresholdClass on the
		/// .NET side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This is not a normal constructor.
		internal CategoryQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/constructor[@name='CategoryQuery' and count(parameter)=2 and parameter[1][@type='com.here.sdk.search.PlaceCategory'] and parameter[2][@type='com.here.sdk.search.CategoryQuery.Area']]"
		[Register (".ctor", "(Lcom/here/sdk/search/PlaceCategory;Lcom/here/sdk/search/CategoryQuery$Area;)V", "")]
		public unsafe CategoryQuery (PlaceCategory? category, global::Com.Here.Sdk.Search.CategoryQuery.Area? area) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so the
			// constructor returns without allocating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot per Java constructor parameter; the stack buffer only
				// lives for this call, which is long enough because the Java side reads it during
				// the create calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as a zero handle, which JNI treats as Java
				// null; the cast to Java.Lang.Object reaches the peer's Handle.
				__args [0] = new JniArgumentValue ((category == null) ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
				__args [1] = new JniArgumentValue ((area == null) ? IntPtr.Zero : ((global::Java.Lang.Object) area).Handle);
				// The descriptor string must match the Register attribute and the Java
				// constructor's parameter types; a mismatch fails the constructor lookup at
				// runtime.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/search/PlaceCategory;Lcom/here/sdk/search/CategoryQuery$Area;)V", this.GetType (), __args);
				// SetHandle binds this managed object to the new Java instance between the two
				// create calls, and TransferLocalRef lets it take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/search/PlaceCategory;Lcom/here/sdk/search/CategoryQuery$Area;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls are done, so the
				// collector cannot release their handles while Java is still using them.
				GC.KeepAlive (category);
				GC.KeepAlive (area);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/constructor[@name='CategoryQuery' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.PlaceCategory'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.search.CategoryQuery.Area']]"
		[Register (".ctor", "(Lcom/here/sdk/search/PlaceCategory;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", "")]
		public unsafe CategoryQuery (PlaceCategory? category, string filter, global::Com.Here.Sdk.Search.CategoryQuery.Area? area) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument overload; a peer that already has a handle is
			// left as it is.
			if (Handle != IntPtr.Zero)
				return;

			// The filter string gets its own local reference before the try, so the finally block
			// can always delete it.
			IntPtr native_filter = JNIEnv.NewString (filter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((category == null) ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
				// The filter goes in the middle slot, matching the order in the descriptor:
				// category, String, Area.
				__args [1] = new JniArgumentValue (native_filter);
				__args [2] = new JniArgumentValue ((area == null) ? IntPtr.Zero : ((global::Java.Lang.Object) area).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/search/PlaceCategory;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/search/PlaceCategory;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", this, __args);
			} finally {
				// Frees the filter's local reference; the managed string needs no KeepAlive
				// because JNI holds only the Java copy.
				JNIEnv.DeleteLocalRef (native_filter);
				GC.KeepAlive (category);
				GC.KeepAlive (area);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/constructor[@name='CategoryQuery' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.here.sdk.search.PlaceCategory&gt;'] and parameter[2][@type='com.here.sdk.search.CategoryQuery.Area']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/here/sdk/search/CategoryQuery$Area;)V", "")]
		public unsafe CategoryQuery (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Search.PlaceCategory?>? categories, global::Com.Here.Sdk.Search.CategoryQuery.Area? area) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return on a bound Handle as the other overloads.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed category list into a Java list local reference, which is passed
			// directly as the first argument.
			IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Search.PlaceCategory?>.ToLocalJniHandle (categories);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categories);
				__args [1] = new JniArgumentValue ((area == null) ? IntPtr.Zero : ((global::Java.Lang.Object) area).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/here/sdk/search/CategoryQuery$Area;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/here/sdk/search/CategoryQuery$Area;)V", this, __args);
			} finally {
				// Releases the list's local reference once construction has finished or failed.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				// Keeps the managed list alive until after the JNI calls, next to the list's local
				// reference.
				GC.KeepAlive (categories);
				GC.KeepAlive (area);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery']/constructor[@name='CategoryQuery' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.search.PlaceCategory&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.search.CategoryQuery.Area']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", "")]
		public unsafe CategoryQuery (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Search.PlaceCategory?>? categories, string filter, global::Com.Here.Sdk.Search.CategoryQuery.Area? area) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload combines the list form and the filter form; it creates two local
			// references, and both are deleted in the finally block.
			if (Handle != IntPtr.Zero)
				return;

			// The list reference is created first, matching its first position in the argument
			// array.
			IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Search.PlaceCategory?>.ToLocalJniHandle (categories);
			IntPtr native_filter = JNIEnv.NewString (filter);
			try {
				// Three slots: list, filter string, area, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_categories);
				__args [1] = new JniArgumentValue (native_filter);
				__args [2] = new JniArgumentValue ((area == null) ? IntPtr.Zero : ((global::Java.Lang.Object) area).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/lang/String;Lcom/here/sdk/search/CategoryQuery$Area;)V", this, __args);
			} finally {
				// Both local references are freed; the order of the two deletions does not matter
				// because they are independent.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				JNIEnv.DeleteLocalRef (native_filter);
				GC.KeepAlive (categories);
				GC.KeepAlive (area);
			}
		}

		/// <summary>
		/// Built once when the type is initialised from the JNI class name and managed type; every
		/// field accessor and constructor of the outer class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/CategoryQuery", typeof (CategoryQuery));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']"
		[global::Android.Runtime.Register ("com/here/sdk/search/CategoryQuery$Area", DoNotGenerateAcw=true)]
		public sealed partial class Area : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/field[@name='areaCenter']"
			[Register ("areaCenter")]
			public global::Com.Here.Sdk.Core.GeoCoordinates? AreaCenter {
				// Reads the areaCenter field as a GeoCoordinates peer; the Area class uses its own
				// _members table, not the outer class's.
				get {
					const string __id = "areaCenter.Lcom/here/sdk/core/GeoCoordinates;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "areaCenter.Lcom/here/sdk/core/GeoCoordinates;";
					// Local reference to the coordinates' Java object, kept only until SetValue
					// has stored it.
					var __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/field[@name='boxArea']"
			[Register ("boxArea")]
			public global::Com.Here.Sdk.Core.GeoBox? BoxArea {
				// Reads the boxArea field as a GeoBox peer by the same id-based lookup.
				get {
					const string __id = "boxArea.Lcom/here/sdk/core/GeoBox;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "boxArea.Lcom/here/sdk/core/GeoBox;";
					// Local reference for the box, released in the finally block.
					var __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/field[@name='circleArea']"
			[Register ("circleArea")]
			public global::Com.Here.Sdk.Core.GeoCircle? CircleArea {
				// Reads the circleArea field as a GeoCircle peer.
				get {
					const string __id = "circleArea.Lcom/here/sdk/core/GeoCircle;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCircle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "circleArea.Lcom/here/sdk/core/GeoCircle;";
					// Local reference for the circle, released in the finally block.
					var __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/field[@name='corridorArea']"
			[Register ("corridorArea")]
			public global::Com.Here.Sdk.Core.GeoCorridor? CorridorArea {
				// Reads the corridorArea field as a GeoCorridor peer.
				get {
					const string __id = "corridorArea.Lcom/here/sdk/core/GeoCorridor;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCorridor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "corridorArea.Lcom/here/sdk/core/GeoCorridor;";
					// Local reference for the corridor, released in the finally block.
					var __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
				}
			}

			/// <summary>
			/// JNI class handle of the nested Java class, whose name uses the $ separator; it hides
			/// the base member just as the outer class_ref does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited lookups at the Area table rather than the outer class's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MethodInfo for JNI enumeration is fine.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Area's own Java class handle for the base type's dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Area's managed type, the .NET counterpart of ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This is not a normal constructor.
			internal Area (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/constructor[@name='CategoryQuery.Area' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
			[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			public unsafe Area (global::Com.Here.Sdk.Core.GeoCoordinates? areaCenter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when this peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null center becomes a zero handle, i.e. Java null.
					__args [0] = new JniArgumentValue ((areaCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) areaCenter).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", this.GetType (), __args);
					// Single-argument descriptor; it must match the Register attribute above.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same signature and argument buffer.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
				} finally {
					// Keeps the coordinates wrapper alive until the JNI calls return.
					GC.KeepAlive (areaCenter);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/constructor[@name='CategoryQuery.Area' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.core.GeoBox']]"
			[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoBox;)V", "")]
			public unsafe Area (global::Com.Here.Sdk.Core.GeoCoordinates? areaCenter, global::Com.Here.Sdk.Core.GeoBox? boxArea) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Center-plus-box overload; it follows the same bind-once rule as the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((areaCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) areaCenter).Handle);
					// The box goes in the second slot, after the center, as the descriptor
					// requires.
					__args [1] = new JniArgumentValue ((boxArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boxArea).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoBox;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoBox;)V", this, __args);
				} finally {
					// Both argument wrappers stay reachable until construction is complete.
					GC.KeepAlive (areaCenter);
					GC.KeepAlive (boxArea);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/constructor[@name='CategoryQuery.Area' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.core.GeoCircle']]"
			[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoCircle;)V", "")]
			public unsafe Area (global::Com.Here.Sdk.Core.GeoCoordinates? areaCenter, global::Com.Here.Sdk.Core.GeoCircle? circleArea) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Center-plus-circle overload; it has the same parameter count as the box
				// overload, so only the descriptor tells them apart.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((areaCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) areaCenter).Handle);
					// The circle goes in the second slot, matching GeoCircle in the descriptor.
					__args [1] = new JniArgumentValue ((circleArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circleArea).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoCircle;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/GeoCircle;)V", this, __args);
				} finally {
					// Keeps both wrappers alive through the JNI calls.
					GC.KeepAlive (areaCenter);
					GC.KeepAlive (circleArea);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/constructor[@name='CategoryQuery.Area' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCorridor']]"
			[Obsolete ("deprecated")]
			[Register (".ctor", "(Lcom/here/sdk/core/GeoCorridor;)V", "")]
			public unsafe Area (global::Com.Here.Sdk.Core.GeoCorridor? corridorArea) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Corridor-only overload, marked Obsolete; it still builds the Java object by the
				// same create sequence.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The corridor is the only argument; null becomes Java null.
					__args [0] = new JniArgumentValue ((corridorArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corridorArea).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCorridor;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCorridor;)V", this, __args);
				} finally {
					// Keeps the corridor wrapper alive until the calls return.
					GC.KeepAlive (corridorArea);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='CategoryQuery.Area']/constructor[@name='CategoryQuery.Area' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCorridor'] and parameter[2][@type='com.here.sdk.core.GeoCoordinates']]"
			[Register (".ctor", "(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			public unsafe Area (global::Com.Here.Sdk.Core.GeoCorridor? corridorArea, global::Com.Here.Sdk.Core.GeoCoordinates? areaCenter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Corridor-plus-center overload; unlike the center-first overloads, the corridor
				// comes first here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot order follows the descriptor, so the corridor goes first and the center
					// second.
					__args [0] = new JniArgumentValue ((corridorArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corridorArea).Handle);
					__args [1] = new JniArgumentValue ((areaCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) areaCenter).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/core/GeoCoordinates;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCorridor;Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
				} finally {
					// Keeps both wrappers reachable until construction is done.
					GC.KeepAlive (corridorArea);
					GC.KeepAlive (areaCenter);
				}
			}

			/// <summary>
			/// The nested class's own member table, keyed by the $-separated Java name; all Area
			/// fields and constructors go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/CategoryQuery$Area", typeof (Area));
		}

	}
}
