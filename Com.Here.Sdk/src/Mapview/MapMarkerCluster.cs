/*
 * Wraps a Java map-marker-cluster class and its three nested Java classes so C# code can drive
 * them through JNI. Each type holds one static peer-members object keyed by its Java class name,
 * and every constructor, method and field accessor finds its Java counterpart through it by a
 * name-plus-signature string. Constructors create the Java object first and then attach its handle
 * to the managed wrapper. Calls turn managed arguments into JNI handles, invoke the Java member,
 * then free any temporary local references and keep argument wrappers alive until the call has
 * returned. ImageStyle and CounterStyle objects feed the cluster constructors, and Grouping pairs
 * a marker list with a parent cluster.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster", DoNotGenerateAcw=true)]
	public sealed partial class MapMarkerCluster : NativeBase {
		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved for this type, so internal
		/// code can refer to the class without a second lookup by name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary> Java Peer members.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so every instance dispatches its Java calls and
			// field accesses through the same cached class and member lookups.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to; the binding runtime compares it with an
		/// object's actual class when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered with _members; this pairs with ThresholdClass so the
		/// runtime can tell the bound type apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by Grouping.Parent,
		/// instead of creating a new one; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		internal MapMarkerCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/constructor[@name='MapMarkerCluster' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarkerCluster.ImageStyle']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;)V", "")]
		public unsafe MapMarkerCluster (global::Com.Here.Sdk.Mapview.MapMarkerCluster.ImageStyle imageStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a handle that is set here means a Java
			// object is already attached to this wrapper; returning then stops a second Java
			// object from being created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The arguments array lives on the stack for this call only, so it costs no heap
				// allocation and goes away when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imageStyle is sent as a zero handle, which the Java constructor receives
				// as null; whether it accepts null is up to the Java side.
				__args [0] = new JniArgumentValue ((imageStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageStyle).Handle);
				// StartCreateInstance looks up the constructor by its JNI signature and begins
				// building the Java object; the class is sealed, so GetType() always gives this
				// exact type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;)V", this.GetType (), __args);
				// The handle has to be attached before FinishCreateInstance, because that step
				// needs this wrapper to refer to the new Java object; TransferLocalRef lets the
				// wrapper take over and release the temporary local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that began it; if
				// the two signatures differed, the object would be finished with the wrong
				// constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;)V", this, __args);
			} finally {
				// Keeps the style wrapper reachable until the JNI call has finished, so the Java
				// object behind the raw handle in __args is not released while the constructor
				// still uses it.
				global::System.GC.KeepAlive (imageStyle);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/constructor[@name='MapMarkerCluster' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.MapMarkerCluster.ImageStyle'] and parameter[2][@type='com.here.sdk.mapview.MapMarkerCluster.CounterStyle']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;Lcom/here/sdk/mapview/MapMarkerCluster$CounterStyle;)V", "")]
		public unsafe MapMarkerCluster (global::Com.Here.Sdk.Mapview.MapMarkerCluster.ImageStyle imageStyle, global::Com.Here.Sdk.Mapview.MapMarkerCluster.CounterStyle counterStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-style constructor: a handle that is already set means a Java
			// object exists, so no second object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Two slots in parameter order: slot 0 holds the image style and slot 1 the
				// counter style. With a null counterStyle, for example, slot 1 holds a zero handle
				// and Java receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageStyle).Handle);
				__args [1] = new JniArgumentValue ((counterStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) counterStyle).Handle);
				// The signature lists both style classes in the same order as the slots in __args;
				// reordering one without the other would send each handle into the wrong
				// parameter.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;Lcom/here/sdk/mapview/MapMarkerCluster$CounterStyle;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapMarkerCluster$ImageStyle;Lcom/here/sdk/mapview/MapMarkerCluster$CounterStyle;)V", this, __args);
			} finally {
				// Both style wrappers stay alive until the Java constructor returns, since only
				// their raw handles were copied into __args.
				global::System.GC.KeepAlive (imageStyle);
				global::System.GC.KeepAlive (counterStyle);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='addMapMarker' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker']]"
		[Register ("addMapMarker", "(Lcom/here/sdk/mapview/MapMarker;)V", "")]
		public unsafe void AddMapMarker (global::Com.Here.Sdk.Mapview.MapMarker p0)
		{
			// Passes a single marker to the Java addMapMarker method; a null marker is sent as a
			// Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Abstract form dispatches virtually on the Java object, so any Java override
				// of addMapMarker runs; the name-dot-signature key also serves as the cache key
				// for the method lookup.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the Java call returns, because __args holds
				// only its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='addMapMarkers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapMarker&gt;']]"
		[Register ("addMapMarkers", "(Ljava/util/List;)V", "")]
		public unsafe void AddMapMarkers (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker>? p0)
		{
			// Converts the managed list into a local JNI reference to a Java list before the call,
			// since Java can only take a java.util.List handle.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.ToLocalJniHandle (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarkers.(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list's local reference in every case, even when the Java call
				// throws; repeated calls would otherwise fill the thread's limited local-reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='getMarkers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker> Markers {
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				// The id pairs the Java getter name with its signature: no arguments, returning
				// java.util.List.
				const string __id = "getMarkers.()Ljava/util/List;";
				try {
					// Calls getMarkers with no argument array, since the Java getter takes none.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned list handle in a managed IList and takes ownership of the
					// local reference, so the caller does not release it. Each read asks Java
					// again and nothing is cached on the C# side.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='getOpacity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='setOpacity' and count(parameter)=1 and parameter[1][@type='double']]"
		public unsafe double Opacity
		{
			[Register ("getOpacity", "()D", "")]
			get {
				// The D in the signature marks a Java double, which maps straight onto the C#
				// double, so no conversion or reference handling is needed.
				const string __id = "getOpacity.()D";
				try {
					// Reads the current opacity from the Java object on every access, so the value
					// always reflects the Java side.
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOpacity", "(D)V", "")]
			set {
				// Setter signature: one double in, void result.
				const string __id = "setOpacity.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double goes into the argument slot as a primitive; setting 0.5, for
					// example, sends the Java double 0.5 to setOpacity. Any range check happens on
					// the Java side.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='removeAllMapMarkers' and count(parameter)=0]"
		[Register ("removeAllMapMarkers", "()V", "")]
		public unsafe void RemoveAllMapMarkers ()
		{
			try {
				// Calls removeAllMapMarkers with a null argument pointer because the Java method
				// takes no parameters.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeAllMapMarkers.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='removeMapMarker' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker']]"
		[Register ("removeMapMarker", "(Lcom/here/sdk/mapview/MapMarker;)V", "")]
		public unsafe void RemoveMapMarker (global::Com.Here.Sdk.Mapview.MapMarker p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Removes one marker through virtual dispatch; as with AddMapMarker, a null marker
				// is sent as a Java null.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']/method[@name='removeMapMarkers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapMarker&gt;']]"
		[Register ("removeMapMarkers", "(Ljava/util/List;)V", "")]
		public unsafe void RemoveMapMarkers (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker>? p0)
		{
			// Builds a Java list handle from the managed list of markers to remove, in the same
			// way as AddMapMarkers.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.ToLocalJniHandle (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarkers.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the temporary list reference and keeps p0 alive until the Java call has
				// finished, whether or not it throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One lookup table per Java class, shared by all instances and created once with the
		/// class; the class name string has to match the Java class exactly, or no Java member can
		/// be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster", typeof (MapMarkerCluster));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster$CounterStyle", DoNotGenerateAcw=true)]
		public sealed partial class CounterStyle : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/field[@name='aboveMaxText']"
			[Register ("aboveMaxText")]
			public string AboveMaxText {
				get {
					// Reads the Java String field and turns it into a C# string. TransferLocalRef
					// makes the conversion release the field's local reference after copying the
					// text.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("aboveMaxText.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Makes a temporary Java String from the C# text so it can be stored in the
					// Java field.
					IntPtr native_value = JNIEnv.NewString (value);
					// The local reference is deleted right after the store; this is safe because
					// the Java field now holds its own reference to the string.
					try { _members.InstanceFields.SetValue ("aboveMaxText.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/field[@name='fontSize']"
			[Register ("fontSize")]
			public double FontSize {
				get {
					// Fields are read directly rather than through getter methods, so each access
					// goes to the Java object; the D descriptor marks a Java double.
					double __v = _members.InstanceFields.GetDoubleValue ("fontSize.D", this);
					return __v;
				}
				set {
					// Writes the double field directly; primitives need no reference cleanup,
					// which is why the finally block frees nothing.
					try { _members.InstanceFields.SetValue ("fontSize.D", this, value); }
					finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/field[@name='maxCountNumber']"
			[Register ("maxCountNumber")]
			public int MaxCountNumber {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("maxCountNumber.I", this);
					return __v;
				}
				set {
					try { _members.InstanceFields.SetValue ("maxCountNumber.I", this, value); }
					finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/field[@name='textAnchor']"
			[Register ("textAnchor")]
			public global::Com.Here.Sdk.Core.Anchor2D TextAnchor {
				get {
					// Gets or creates a managed Anchor2D wrapper for the object in the field and
					// takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (_members.InstanceFields.GetObjectValue ("textAnchor.Lcom/here/sdk/core/Anchor2D;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Turns the managed anchor into a local JNI reference for the store; it is
					// deleted afterwards because the field keeps its own reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("textAnchor.Lcom/here/sdk/core/Anchor2D;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/field[@name='textColor']"
			[Register ("textColor")]
			public global::Com.Here.Sdk.Core.Color TextColor {
				get {
					// Wraps the Java Color held in the field, taking over the local reference
					// returned by the read.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Color> (_members.InstanceFields.GetObjectValue ("textColor.Lcom/here/sdk/core/Color;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("textColor.Lcom/here/sdk/core/Color;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			/// <summary>
			/// Handle of the Java CounterStyle class as resolved by this nested type's own
			/// _members, separate from the outer class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary> Java Peer members.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used when an existing Java CounterStyle object has to be wrapped instead of created.
			/// </summary>
			internal CounterStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.CounterStyle']/constructor[@name='MapMarkerCluster.CounterStyle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CounterStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					// The no-argument Java constructor needs no argument array, so null is passed
					// to both the start and finish steps.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Attaches the new object's handle before construction is finished, as in the
					// outer class's constructors.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// The $ in the class name marks a Java nested class; it must match the Java binary
			/// name for lookups to resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster$CounterStyle", typeof (MapMarkerCluster.CounterStyle));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.Grouping']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster$Grouping", DoNotGenerateAcw=true)]
		public sealed partial class Grouping : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.Grouping']/field[@name='markers']"
			[Register ("markers")]
			public global::System.Collections.IList? Markers {
				get {
					// Reads the markers field as a non-generic managed list, so elements come back
					// as plain objects and are not typed as markers.
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("markers.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Converts the assigned list into a temporary Java list reference, and
					// releases that reference after the field store.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("markers.Ljava/util/List;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.Grouping']/field[@name='parent']"
			[Register ("parent")]
			public global::Com.Here.Sdk.Mapview.MapMarkerCluster Parent {
				get {
					// Wraps the parent cluster stored in the field, using the internal handle
					// constructor if no wrapper exists yet.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarkerCluster> (_members.InstanceFields.GetObjectValue ("parent.Lcom/here/sdk/mapview/MapMarkerCluster;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Stores the parent cluster's handle in the Java field; the temporary local
					// reference is then deleted because the field keeps its own.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("parent.Lcom/here/sdk/mapview/MapMarkerCluster;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary> Java Peer members.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java Grouping object without creating a new one.
			/// </summary>
			internal Grouping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.Grouping']/constructor[@name='MapMarkerCluster.Grouping' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapMarker&gt;'] and parameter[2][@type='com.here.sdk.mapview.MapMarkerCluster']]"
			[Register (".ctor", "(Ljava/util/List;Lcom/here/sdk/mapview/MapMarkerCluster;)V", "")]
			public unsafe Grouping (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker>? markers, global::Com.Here.Sdk.Mapview.MapMarkerCluster? parent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Converts the marker list before the try block, so the finally block can always
				// release its local reference.
				global::System.IntPtr native_markers = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.ToLocalJniHandle (markers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_markers);
					// Slot 1 carries the parent cluster's handle, or a zero handle that Java
					// receives as null when parent is null.
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/here/sdk/mapview/MapMarkerCluster;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/here/sdk/mapview/MapMarkerCluster;)V", this, __args);
				} finally {
					// Releases the temporary list reference and keeps both argument wrappers alive
					// until the Java constructor has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);
					global::System.GC.KeepAlive (markers);
					global::System.GC.KeepAlive (parent);
				}
			}

			/// <summary>
			/// Lookup table for the Java Grouping nested class, shared by all Grouping wrappers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster$Grouping", typeof (MapMarkerCluster.Grouping));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.ImageStyle']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster$ImageStyle", DoNotGenerateAcw=true)]
		public sealed partial class ImageStyle : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.ImageStyle']/field[@name='anchor']"
			[Register ("anchor")]
			public global::Com.Here.Sdk.Core.Anchor2D Anchor {
				get {
					// Reads the anchor field and wraps the Java Anchor2D it holds, taking over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (_members.InstanceFields.GetObjectValue ("anchor.Lcom/here/sdk/core/Anchor2D;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("anchor.Lcom/here/sdk/core/Anchor2D;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.ImageStyle']/field[@name='image']"
			[Register ("image")]
			public global::Com.Here.Sdk.Mapview.MapImage Image {
				get {
					// Wraps the Java MapImage held in the image field, on every read rather than
					// from a cached copy.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (_members.InstanceFields.GetObjectValue ("image.Lcom/here/sdk/mapview/MapImage;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Converts the new image to a temporary JNI reference for the store; it is
					// deleted afterwards since the field keeps the object reachable.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("image.Lcom/here/sdk/mapview/MapImage;", this, new JniObjectReference (native_value)); }
					finally { JNIEnv.DeleteLocalRef (native_value); }
				}
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary> Java Peer members.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java ImageStyle object, for example one passed back from Java
			/// code.
			/// </summary>
			internal ImageStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.ImageStyle']/constructor[@name='MapMarkerCluster.ImageStyle' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapImage']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapImage;)V", "")]
			public unsafe ImageStyle (global::Com.Here.Sdk.Mapview.MapImage? image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null image is sent as a zero handle; the Java constructor decides whether
					// null is allowed.
					__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapImage;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapImage;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (image);
				}
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster.ImageStyle']/constructor[@name='MapMarkerCluster.ImageStyle' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.MapImage'] and parameter[2][@type='com.here.sdk.core.Anchor2D']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", "")]
			public unsafe ImageStyle (global::Com.Here.Sdk.Mapview.MapImage? image, global::Com.Here.Sdk.Core.Anchor2D? anchor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: an attached handle means construction is
				// skipped.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
					// Slot order follows the signature: image in slot 0, anchor in slot 1.
					__args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (image);
					global::System.GC.KeepAlive (anchor);
				}
			}

			/// <summary>
			/// Lookup table for the Java ImageStyle nested class, shared by every ImageStyle
			/// wrapper.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster$ImageStyle", typeof (MapMarkerCluster.ImageStyle));
		}
	}
}
