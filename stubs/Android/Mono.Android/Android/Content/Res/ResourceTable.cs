// Stand-in only: on a device the app's resources and manifest are compiled into its package. Here they are the plain
// files the app ships beside its assembly (Resources/values*/*.xml, Resources/layout/*.xml, AndroidManifest.xml), and
// ids come from the app's Resource class, found through its [assembly: ResourceDesigner (..., IsApplication = true)].
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res {

	static class ResourceTable {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly object gate = new object ();
		static Dictionary<int, (string Type, string Name)> names;
		static Dictionary<(string Type, string Name), int> ids;
		static Dictionary<string, Dictionary<(string Type, string Name), object>> values;
		static XElement manifest;

		static string Root => AppContext.BaseDirectory;

		static void Load ()
		{
			lock (gate) {
				if (names != null && names.Count > 0)
					return;
				names = new Dictionary<int, (string, string)> ();
				ids = new Dictionary<(string, string), int> ();
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
					foreach (var designer in asm.GetCustomAttributes<ResourceDesignerAttribute> ().Where (a => a.IsApplication))
						foreach (var nested in asm.GetType (designer.FullName)?.GetNestedTypes () ?? Type.EmptyTypes)
							foreach (var field in nested.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int))) {
								var key = (nested.Name == "Dimension" ? "dimen" : nested.Name.ToLowerInvariant (), field.Name);
								int id = (int) field.GetValue (null);
								names [id] = key;
								ids [key] = id;
							}
				values = new Dictionary<string, Dictionary<(string, string), object>> ();
				var dir = Path.Combine (Root, "Resources");
				foreach (var folder in Directory.Exists (dir) ? Directory.GetDirectories (dir, "values*") : new string [0]) {
					var name = Path.GetFileName (folder);
					// The folder name after "values-" is the only qualifier, as in "values-fr"
					// giving "fr", matched whole against the language; Android also weighs region,
					// density and other qualifiers.
					var table = values [name == "values" ? "" : name.Substring (7)] = new Dictionary<(string, string), object> ();
					foreach (var file in Directory.GetFiles (folder, "*.xml"))
						foreach (var e in XDocument.Load (file).Root.Elements ()) {
							var type = e.Name.LocalName == "string-array" ? "array" : e.Name.LocalName;
							table [(type, (string) e.Attribute ("name"))] = type == "array"
								? e.Elements ("item").Select (i => Unescape (i.Value)).ToArray ()
								: Unescape (e.Value);
						}
				}
				var manifestFile = Path.Combine (Root, "AndroidManifest.xml");
				manifest = File.Exists (manifestFile) ? XDocument.Load (manifestFile).Root : null;
			}
		}

		static string Unescape (string s) => s.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");

		static object Get (int id, string language)
		{
			Load ();
			if (!names.TryGetValue (id, out var key))
				return null;
			if (language != null && values.TryGetValue (language, out var local) && local.TryGetValue (key, out var value))
				return value;
			return values.TryGetValue ("", out var main) && main.TryGetValue (key, out value) ? value : null;
		}

		internal static string Value (int id, string language) => Get (id, language) as string;

		internal static string[] Array (int id, string language) => Get (id, language) as string[];

		internal static int Id (string type, string name)
		{
			Load ();
			return ids.TryGetValue ((type, name), out var id) ? id : 0;
		}

		// The layout file of a layout id, or null.
		internal static string LayoutFile (int id)
		{
			Load ();
			return names.TryGetValue (id, out var key) && key.Type == "layout" ? Path.Combine (Root, "Resources", "layout", key.Name + ".xml") : null;
		}

		internal static string PackageName {
			get {
				Load ();
				return (string) manifest?.Attribute ("package") ?? "app";
			}
		}

		internal static string VersionName {
			get {
				Load ();
				return (string) manifest?.Attribute (android + "versionName") ?? "1.0";
			}
		}

		// The application's android:label, a "@string/name" reference or plain text.
		internal static string Label {
			get {
				Load ();
				var label = (string) manifest?.Element ("application")?.Attribute (android + "label") ?? "";
				return label.StartsWith ("@string/") ? Value (Id ("string", label.Substring (8)), null) : label;
			}
		}
	}
}
