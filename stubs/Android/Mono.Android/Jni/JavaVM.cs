// Stand-in only (Mono.Android has no such class): the Java side of the JNI stand-in. It keeps every Java object behind
// a handle (its class, its field values, a plain value for strings, arrays, lists and enum constants, and its managed
// peer) and answers method calls: a call on a managed peer (a listener written in C#) goes to its [Register]ed
// connector as the Java callable wrapper would; other calls go to the handlers that the vendor library stand-ins add
// with Register ("java/class/Name.method", handler); getX/isX/setX with no handler read and write field x.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.Runtime {

	public sealed class JavaObject {
		internal JavaObject (IntPtr handle, string className)
		{
			Handle = handle;
			ClassName = className;
		}

		public IntPtr Handle { get; }
		public string ClassName { get; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		// string for java/lang/String, enum constant name, Array, List<object> for java/util lists
		public object Value { get; set; }
		internal IJavaObject Peer;
		internal Type ManagedType;
	}

	public delegate object JavaMethod (JavaObject self, object[] args);

	public static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> objects = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> statics = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		static readonly List<(string Class, string Name, string Signature)> members = new List<(string, string, string)> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static Dictionary<string, Type> typeMap;
		static int typeMapAssemblies;
		static long lastHandle = 0x10000;

		public static void Register (string classAndMethod, JavaMethod method)
		{
			lock (gate)
				methods [classAndMethod] = method;
		}

		public static JavaObject Get (IntPtr handle)
		{
			lock (gate)
				return handle != IntPtr.Zero && objects.TryGetValue (handle, out var o) ? o : null;
		}

		public static JavaObject New (string className, object value = null)
		{
			var h = new IntPtr (Interlocked.Increment (ref lastHandle));
			var o = new JavaObject (h, className) { Value = value };
			lock (gate)
				objects [h] = o;
			return o;
		}

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : New ("java/lang/String", text).Handle;

		public static IntPtr NewList (IEnumerable<object> items) => New ("java/util/ArrayList", new List<object> (items)).Handle;

		// The constant `name` of a Java enum (or any static object field): one object per class and name.
		public static IntPtr StaticObject (string className, string name)
		{
			lock (gate) {
				if (!statics.TryGetValue (className + "." + name, out var h)) {
					h = New (className, name).Handle;
					statics [className + "." + name] = h;
				}
				return h;
			}
		}

		public static IntPtr FindClass (string className)
		{
			lock (gate) {
				if (!classes.TryGetValue (className, out var h)) {
					h = New ("java/lang/Class", className).Handle;
					classes [className] = h;
				}
				return h;
			}
		}

		internal static string ClassNameOf (IntPtr jclass) => Get (jclass)?.Value as string ?? "java/lang/Object";

		internal static IntPtr MemberId (string className, string name, string signature)
		{
			var key = className + "." + name + signature;
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					members.Add ((className, name, signature));
					id = new IntPtr (members.Count);
					memberIds [key] = id;
				}
				return id;
			}
		}

		internal static (string Class, string Name, string Signature) Member (IntPtr id)
		{
			lock (gate)
				return members [(int) id - 1];
		}

		// Runs `action` on the thread that owns the current synchronization context, later, as the vendor library
		// delivers its results on the main thread; without one it runs at once.
		public static void Post (Action action)
		{
			var context = SynchronizationContext.Current;
			if (context != null)
				context.Post (_ => action (), null);
			else
				action ();
		}

		// Calls a Java method; `args` hold IntPtr for objects and boxed primitives otherwise.
		public static object Call (IntPtr self, string className, string name, string signature, object[] args)
		{
			var o = Get (self);
			if (o?.ManagedType != null && CallManaged (o, name, signature, args, out var result))
				return result;
			JavaMethod m = null;
			lock (gate) {
				if (o != null)
					methods.TryGetValue (o.ClassName + "." + name, out m);
				if (m == null)
					methods.TryGetValue (className + "." + name, out m);
			}
			if (m != null)
				return m (o, args);
			if (o == null)
				return null;
			switch (name) {
			case "toString":
			case "name":
				return NewString (ToJavaString (self));
			case "hashCode":
				return self.GetHashCode ();
			case "equals":
				return args.Length == 1 && args [0] is IntPtr other && other == self;
			}
			if (args.Length == 0 && (name.StartsWith ("get") || name.StartsWith ("is"))) {
				var field = FieldName (name.Substring (name.StartsWith ("get") ? 3 : 2));
				lock (gate)
					return o.Fields.TryGetValue (field, out var v) ? v : null;
			}
			if (args.Length == 1 && name.StartsWith ("set")) {
				lock (gate)
					o.Fields [FieldName (name.Substring (3))] = args [0];
				return self;
			}
			return null;
		}

		static string FieldName (string property) => property.Length == 0 ? property : char.ToLowerInvariant (property [0]) + property.Substring (1);

		// A Java call that reaches a managed object goes, like its Java callable wrapper, through the connector named in
		// the [Register] of the interface method it implements.
		static bool CallManaged (JavaObject o, string name, string signature, object[] args, out object result)
		{
			result = null;
			foreach (var iface in o.ManagedType.GetInterfaces ()) {
				foreach (var method in iface.GetMethods ()) {
					var reg = method.GetCustomAttribute<RegisterAttribute> ();
					if (reg == null || reg.Name != name || reg.Signature != signature || string.IsNullOrEmpty (reg.Connector))
						continue;
					var parts = reg.Connector.Split (new [] { ':' }, 2);
					var invoker = parts.Length == 2 ? FindType (parts [1].Trim (), iface.Assembly) : iface;
					var getHandler = invoker?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					if (getHandler == null)
						throw new MissingMethodException (reg.Connector);
					var handler = (Delegate) getHandler.Invoke (null, null);
					var ps = handler.Method.GetParameters ();
					var all = new object [ps.Length];
					all [0] = IntPtr.Zero;
					all [1] = o.Handle;
					for (int i = 2; i < ps.Length; i++)
						all [i] = ToClr (args [i - 2], ps [i].ParameterType);
					result = handler.DynamicInvoke (all);
					return true;
				}
			}
			return false;
		}

		static Type FindType (string assemblyQualifiedName, Assembly hint)
		{
			var typeName = assemblyQualifiedName.Split (',') [0].Trim ().Replace ('/', '+');
			return hint.GetType (typeName) ?? Type.GetType (assemblyQualifiedName.Replace ('/', '+'));
		}

		internal static object ToClr (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (IntPtr) || type.IsInstanceOfType (value))
				return value;
			return Convert.ChangeType (value, type);
		}

		public static string ToJavaString (IntPtr handle)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.Value is string s)
				return s;
			return o.ClassName.Replace ('/', '.') + "@" + ((long) handle).ToString ("x");
		}

		// Object creation in two steps, as JNI does: allocate, then run the constructor.
		internal static IntPtr Allocate (Type managedType)
		{
			return New (JavaClassOf (managedType)).Handle;
		}

		internal static void Construct (IntPtr instance, string signature, object[] args)
		{
			var o = Get (instance);
			if (o == null)
				return;
			JavaMethod m;
			lock (gate)
				methods.TryGetValue (o.ClassName + ".<init>", out m);
			m?.Invoke (o, args);
		}

		static string JavaClassOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			var o = Get (handle);
			if (o == null)
				return;
			// A peer of a class written in C# (not a binding of a Java class) is the object's implementation; a later
			// wrapper of the same object does not replace it.
			var type = peer.GetType ();
			bool implementation = type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true;
			lock (gate) {
				if (implementation)
					o.ManagedType = type;
				if (implementation || o.ManagedType == null)
					o.Peer = peer;
			}
		}

		internal static void ClearPeer (IntPtr handle, IJavaObject peer)
		{
			var o = Get (handle);
			if (o != null)
				lock (gate)
					if (o.Peer == peer)
						o.Peer = null;
		}

		// The managed peer of a Java object: the one it has, else a new wrapper of the most derived bound type for its
		// Java class that fits `wanted` (an interface or abstract class is wrapped by its Invoker).
		public static object GetPeer (IntPtr handle, Type wanted)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null && wanted.IsInstanceOfType (o.Peer))
				return o.Peer;
			var type = TypeFor (o.ClassName);
			if (type == null || !wanted.IsAssignableFrom (type))
				type = wanted;
			if (type.IsInterface || type.IsAbstract)
				type = InvokerOf (type) ?? throw new InvalidCastException (o.ClassName + " to " + wanted);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException (o.ClassName + " to " + type);
			return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		static Type InvokerOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (type.IsInterface && !string.IsNullOrEmpty (reg?.Connector))
				return FindType (reg.Connector, type.Assembly);
			return type.Assembly.GetType (type.FullName + "Invoker");
		}

		internal static Type TypeOf (IntPtr handle)
		{
			var o = Get (handle);
			return o?.ManagedType ?? (o?.Peer?.GetType ()) ?? (o == null ? null : TypeFor (o.ClassName));
		}

		// Java class name -> bound managed type, from the [Register] of the classes in the loaded assemblies.
		internal static Type TypeFor (string className)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (typeMap == null || typeMapAssemblies != assemblies.Length) {
					typeMap = new Dictionary<string, Type> ();
					typeMapAssemblies = assemblies.Length;
					var self = typeof (JavaVM).Assembly;
					foreach (var a in assemblies.Where (a => a == self || a.GetReferencedAssemblies ().Any (r => r.Name == self.GetName ().Name)))
						foreach (var t in GetTypes (a)) {
							var reg = t.GetCustomAttribute<RegisterAttribute> (false);
							if (reg == null || t.IsGenericTypeDefinition || !reg.DoNotGenerateAcw && !t.IsInterface)
								continue;
							if (!typeMap.TryGetValue (reg.Name, out var had) || had.IsInterface && !t.IsInterface)
								typeMap [reg.Name] = t;
						}
				}
				return typeMap.TryGetValue (className, out var type) ? type : null;
			}
		}

		static IEnumerable<Type> GetTypes (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}
	}
}
