/*
 * Exposes a Java proxy configuration object and its two nested Java types to managed code by
 * reaching each Java field, constructor and method they expose through JNI. ProxySettings holds a
 * proxy type, IP address, port and network interface. Credentials holds a user name and password.
 * ProxyType wraps a Java enum whose constants HTTP, HTTPS and SOCKS5 are read as static fields.
 * Each class keeps its own static peer-members table, bound to its Java class name, which resolves
 * fields and methods by name and JNI signature. String and object values cross the boundary as JNI
 * local references, and each one is released once the call that needed it has finished.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']"
	[global::Android.Runtime.Register("com/here/sdk/core/engine/ProxySettings", DoNotGenerateAcw=true)]
	public sealed class ProxySettings : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.Credentials']"
		[global::Android.Runtime.Register("com/here/sdk/core/engine/ProxySettings$Credentials", DoNotGenerateAcw=true)]
		public sealed class Credentials : global::Java.Lang.Object
		{

			/// <summary>
			/// <para>Gets/Sets the user password used for proxy authentication.</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.Credentials']/field[@name='password']"
			[Register ("password")]
			public string Password {
				get {
					// The field lookup returns a local reference. TransferLocalRef lets GetString
					// convert it to a managed string and then release it, so repeated reads do not
					// pile up references. The key is the Java field name, a dot, then its JNI type
					// signature.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("password.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString creates a new Java string held as a local reference, which has to
					// be deleted by hand; the finally block below does that.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// SetValue stores the string into the Java field. The field then keeps the
						// Java string reachable by itself, so deleting the local reference
						// afterwards does not clear the stored value.
						_members.InstanceFields.SetValue ("password.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// This runs even if SetValue throws, so a failed write still frees its
						// local reference; JNI gives each thread only a limited number of local
						// reference slots.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// <para>Gets/Sets the user name used for proxy authentication.</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.Credentials']/field[@name='userName']"
			[Register ("userName")]
			public string UserName {
				get {
					// Uses the same read path as Password: the userName field is fetched as a
					// local reference, which GetString converts and then releases.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("userName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Mirrors the Password setter: a temporary Java string is created, stored into
					// userName, and deleted in the finally block whatever SetValue does.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("userName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					// Raw JNI handle of the Java Credentials class, taken from the shared
					// peer-members table; ThresholdClass returns this same value.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Single static table for the Java class
			/// com/here/sdk/core/engine/ProxySettings$Credentials, where the $ marks a Java nested
			/// class. Both field properties and the public constructor of this class resolve
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/ProxySettings$Credentials", typeof (Credentials));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Both threshold members read from the same peer-members table, so they always
				// describe this nested class and its managed type.
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members.ManagedPeerType; }
			}

			// Telling the Mono runtime that we know what we are doing ;)
			internal Credentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.Credentials']/constructor[@name='ProxySettings.Credentials' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Credentials (string? password, string? userName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound to this instance, no second Java object is created
				// and the arguments are ignored.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before any JNI call. Both are released
				// in the finally block, even if creation fails part-way.
				IntPtr native_password = JNIEnv.NewString (password);
				IntPtr native_userName = JNIEnv.NewString (userName);
				try {
					// Argument order must follow the constructor signature: password first, then
					// user name. This is the reverse of the order in which the properties are
					// declared.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_password);
					__args [1] = new JniArgumentValue (native_userName);
					// StartCreateInstance yields the reference to the new Java object, and
					// SetHandle takes ownership of it. FinishCreateInstance is then called with
					// the same signature and arguments to complete creation, so the handle must be
					// set between the two calls.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting these references after construction leaves the Java object
					// untouched; the constructor only needed them for the length of the call.
					JNIEnv.DeleteLocalRef (native_password);
					JNIEnv.DeleteLocalRef (native_userName);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']"
		[global::Android.Runtime.Register("com/here/sdk/core/engine/ProxySettings$ProxyType", DoNotGenerateAcw=true)]
		public sealed class ProxyType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/field[@name='HTTP']"
			[Register ("HTTP")]
			public static global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType Http {
				get {
					// Each constant is read from its static Java field. GetObject wraps the
					// returned local reference in a managed ProxyType and releases the reference.
					// Https and Socks5 below follow the same path.
					return GetObject<global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType> (_members.StaticFields.GetObjectValue ("HTTP.Lcom/here/sdk/core/engine/ProxySettings$ProxyType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/field[@name='HTTPS']"
			[Register ("HTTPS")]
			public static global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType Https {
				get {
					return GetObject<global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType> (_members.StaticFields.GetObjectValue ("HTTPS.Lcom/here/sdk/core/engine/ProxySettings$ProxyType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/field[@name='SOCKS5']"
			[Register ("SOCKS5")]
			public static global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType Socks5 {
				get {
					return GetObject<global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType> (_members.StaticFields.GetObjectValue ("SOCKS5.Lcom/here/sdk/core/engine/ProxySettings$ProxyType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the int field named value (JNI signature I) from this enum constant.
					var __v = _members.InstanceFields.GetInt32Value ("value.I", this);
					return __v;
				}
				set {
					// Java enum constants are single shared objects, so a value written here is
					// seen by every holder of that same constant.
					try {
						_members.InstanceFields.SetValue ("value.I", this, value);
					} finally {
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Static table for the Java enum class ProxySettings$ProxyType. The constant getters,
			/// the value field and both static methods resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/ProxySettings$ProxyType", typeof (ProxyType));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				get { return _members.ManagedPeerType; }
			}

			// Telling the Mono runtime that we know what we are doing ;)
			internal ProxyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType ValueOf (string? name)
			{
				// The lookup uses the Java constant name. An argument such as "HTTP" or "SOCKS5"
				// matches, while the managed property names "Http" or "Socks5" do not, because
				// Java enum name matching is exact.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call on the Java enum class. The result is wrapped in a managed
					// ProxyType, and its local reference is released.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings.ProxyType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType[] Values ()
			{
				try {
					// Passing null for the arguments matches the empty parameter list of values().
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", null);
					// GetArray copies the returned Java array into a new managed ProxyType array
					// and releases the local reference. Later changes to the managed array do not
					// reach the Java side.
					return (global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType));
				} finally {
				}
			}

		}

		/// <summary>
		/// <para>Gets/Sets the network interface used for communication with a specific proxy server.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']/field[@name='networkInterface']"
		[Register ("networkInterface")]
		public string NetworkInterface {
			get {
				// Reads networkInterface as a Java string and converts it, releasing the local
				// reference just as the Credentials getters do.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("networkInterface.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Uses the same temporary Java string pattern as the Credentials setters; the
				// local reference is deleted in finally once the field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("networkInterface.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Gets/Sets the proxy server port number.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']/field[@name='port']"
		[Register ("port")]
		public int Port {
			get {
				// Reads and writes go straight to the Java int field rather than through a Java
				// method, and this binding applies no range check. A value such as 70000 or -1 is
				// stored exactly as given.
				var __v = _members.InstanceFields.GetInt32Value ("port.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("port.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets/Sets the type of the proxy server.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']/field[@name='type']"
		[Register ("type")]
		public Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType Type {
			get {
				// Returns the managed wrapper for whichever ProxyType constant the Java field
				// currently holds.
				return GetObject<Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType> (_members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle produces a new local reference to the Java object behind value.
				// It is deleted in the finally block after the field has stored the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lcom/here/sdk/core/engine/ProxySettings$ProxyType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Static table for the outer Java class. The nested classes keep separate tables because
		/// each one binds a different Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/ProxySettings", typeof (ProxySettings));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		// Telling the Mono runtime that we know what we are doing ;)
		internal ProxySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']/constructor[@name='ProxySettings' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.engine.ProxySettings.ProxyType'] and parameter[2][@type='java.net.InetAddress'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/here/sdk/core/engine/ProxySettings$ProxyType;Ljava/net/InetAddress;I)V", "")]
		public unsafe ProxySettings (Com.Here.Sdk.Core.Engine.ProxySettings.ProxyType? type, Java.Net.InetAddress? ipAddress, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in Credentials, an already-bound handle means no new Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null type or address is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (ipAddress == null ? IntPtr.Zero : ((global::Java.Lang.Object) ipAddress).Handle);
				// port crosses as a plain Java int, and no range check is made here.
				__args [2] = new JniArgumentValue (port);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/ProxySettings$ProxyType;Ljava/net/InetAddress;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/ProxySettings$ProxyType;Ljava/net/InetAddress;I)V", this, __args);
			} finally {
				// KeepAlive keeps type and ipAddress reachable until the Java constructor has
				// returned, so their raw handles passed above cannot be released by finalization
				// in the middle of the call.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (ipAddress);
			}
		}

		/// <summary>
		/// <para>Gets/Sets the IP address of the proxy server.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='ProxySettings']/field[@name='ipAddress']"
		[Register ("ipAddress")]
		public Java.Net.InetAddress IpAddress {
			get {
				// Wraps the InetAddress stored in the Java field; GetObject releases the local
				// reference it receives.
				return GetObject<Java.Net.InetAddress> (_members.InstanceFields.GetObjectValue ("ipAddress.Ljava/net/InetAddress;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference to the address object, released in finally after the field
				// stores it; a null value clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ipAddress.Ljava/net/InetAddress;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
