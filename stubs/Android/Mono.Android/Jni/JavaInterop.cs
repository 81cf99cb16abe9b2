// Stand-in for Java.Interop's peer-member API (JniPeerMembers, JniInstanceMethods/Fields, JniStaticMethods/Fields,
// JniType, JniObjectReference, JniArgumentValue, IJavaPeerable, EventHelper, TypeManager, JavaTypeParametersAttribute)
// and Mono.Android's XAPeerMembers, answered by the stand-in Java VM (JavaVM.cs).
// An encoded member is "name.signature": "duration.Lcom/here/time/Duration;" or "getValue.()I".
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	// Same layout as JValue, so a JniArgumentValue* reads as a JValue*.
	[StructLayout (LayoutKind.Sequential)]
	public struct JniArgumentValue {
		JValue value;

		public JniArgumentValue (bool value) { this.value = new JValue (value); }
		public JniArgumentValue (int value) { this.value = new JValue (value); }
		public JniArgumentValue (long value) { this.value = new JValue (value); }
		public JniArgumentValue (float value) { this.value = new JValue (value); }
		public JniArgumentValue (double value) { this.value = new JValue (value); }
		public JniArgumentValue (IntPtr value) { this.value = new JValue (value); }
		public JniArgumentValue (IJavaPeerable value) { this.value = new JValue (value == null ? IntPtr.Zero : value.PeerReference.Handle); }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static (string Name, string Signature) Split (string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal unsafe object Call (IJavaPeerable self, string encodedMember, JniArgumentValue* parameters)
		{
			var (name, sig) = Split (encodedMember);
			var handle = self == null ? IntPtr.Zero : self.PeerReference.Handle;
			return JavaVM.Call (handle, JniPeerTypeName, name, sig, JValue.Arguments (sig, (JValue*) parameters));
		}
	}

	public sealed class JniType {
		readonly string name;

		public JniType (string classname)
		{
			name = classname;
		}

		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.FindClass (name), JniObjectReferenceType.Global);
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		static JniObjectReference Ref (object value) => new JniObjectReference (value is IntPtr h ? h : IntPtr.Zero, JniObjectReferenceType.Local);

		static T Value<T> (object value) => value == null ? default (T) : (T) Convert.ChangeType (value, typeof (T));

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (declaringType == members.ManagedPeerType ? JavaVM.New (members.JniPeerTypeName).Handle : JavaVM.Allocate (declaringType), JniObjectReferenceType.Local);
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaVM.Construct (self.PeerReference.Handle, constructorSignature, JValue.Arguments (constructorSignature, (JValue*) parameters));
		}

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (members.Call (self, encodedMember, parameters));
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (members.Call (self, encodedMember, parameters));
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (self, encodedMember, parameters);
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (self, encodedMember, parameters);
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<int> (members.Call (self, encodedMember, parameters));
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<int> (members.Call (self, encodedMember, parameters));
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<long> (members.Call (self, encodedMember, parameters));
		public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<double> (members.Call (self, encodedMember, parameters));
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<double> (members.Call (self, encodedMember, parameters));
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<bool> (members.Call (self, encodedMember, parameters));
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<bool> (members.Call (self, encodedMember, parameters));
	}

	// Instance fields live in the Java object's field table, keyed by name.
	public sealed class JniInstanceFields {
		static object Get (string encodedMember, IJavaPeerable self)
		{
			var o = JavaVM.Get (self.PeerReference.Handle);
			return o != null && o.Fields.TryGetValue (JniPeerMembers.Split (encodedMember).Name, out var v) ? v : null;
		}

		static void Set (string encodedMember, IJavaPeerable self, object value)
		{
			var o = JavaVM.Get (self.PeerReference.Handle);
			if (o != null)
				o.Fields [JniPeerMembers.Split (encodedMember).Name] = value;
		}

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Get (encodedMember, self) is IntPtr h ? h : IntPtr.Zero, JniObjectReferenceType.Local);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self) is int v ? v : 0;
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self) is long v ? v : 0;
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self) is double v ? v : 0;
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self) is bool v && v;
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, value.Handle);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var r = members.Call (null, encodedMember, parameters);
			return new JniObjectReference (r is IntPtr h ? h : IntPtr.Zero, JniObjectReferenceType.Local);
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Call (null, encodedMember, parameters);
	}

	// Static object fields (enum constants): one Java object per class and field name.
	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (JavaVM.StaticObject (members.JniPeerTypeName, JniPeerMembers.Split (encodedMember).Name), JniObjectReferenceType.Local);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	// Package lookups registered by a binding assembly: Java class name -> managed type.
	public static class TypeManager {
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			// Nothing in this stub reads these lookups; they are only stored, since the list is
			// private and has no other use. Mono.Android consults registered package lookups when
			// it maps a Java class name to a managed type.
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		// mappings hold "java/Name:Managed.Name" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}

namespace Android.Runtime {
	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
