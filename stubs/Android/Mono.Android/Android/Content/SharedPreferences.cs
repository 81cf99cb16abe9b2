// Stand-in for Android.Content.ISharedPreferences and ISharedPreferencesEditor: one store per name for the whole process,
// kept as Android keeps it, in <data folder>/shared_prefs/<name>.xml. Commit and Apply both write the file at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Android.Content {

	public interface ISharedPreferences : Android.Runtime.IJavaObject {
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject {
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		bool Commit ();
		void Apply ();
	}

	sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences {
		static readonly Dictionary<string, SharedPreferencesImpl> stores = new Dictionary<string, SharedPreferencesImpl> ();
		readonly string file;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		SharedPreferencesImpl (string file)
		{
			this.file = file;
			if (!File.Exists (file))
				return;
			// Only string, int, long and boolean entries are read back; float and string-set
			// entries, which Android also stores, are skipped.
			foreach (var e in XDocument.Load (file).Root.Elements ()) {
				string key = (string) e.Attribute ("name"), v = (string) e.Attribute ("value");
				switch (e.Name.LocalName) {
				case "string": values [key] = e.Value; break;
				case "int": values [key] = int.Parse (v); break;
				case "long": values [key] = long.Parse (v); break;
				case "boolean": values [key] = bool.Parse (v); break;
				}
			}
		}

		internal static ISharedPreferences Get (string folder, string name)
		{
			lock (stores) {
				string file = Path.Combine (folder, name + ".xml");
				if (!stores.TryGetValue (file, out var store))
					stores [file] = store = new SharedPreferencesImpl (file);
				return store;
			}
		}

		T Read<T> (string key, T defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) ? (T) v : defValue;
		}

		public string GetString (string key, string defValue) => Read (key, defValue);
		public int GetInt (string key, int defValue) => Read (key, defValue);
		public long GetLong (string key, long defValue) => Read (key, defValue);
		public bool GetBoolean (string key, bool defValue) => Read (key, defValue);

		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Write (Dictionary<string, object> changes)
		{
			lock (values) {
				foreach (var change in changes) {
					if (change.Value == null)
						values.Remove (change.Key);
					else
						values [change.Key] = change.Value;
				}
				var map = new XElement ("map", values.Select (pair => pair.Value is string s
					? new XElement ("string", new XAttribute ("name", pair.Key), s)
					: new XElement (pair.Value is bool ? "boolean" : pair.Value is long ? "long" : "int",
						new XAttribute ("name", pair.Key), new XAttribute ("value", pair.Value is bool b ? (b ? "true" : "false") : pair.Value.ToString ()))));
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				using (var writer = XmlWriter.Create (file, new XmlWriterSettings { Encoding = new UTF8Encoding (false), Indent = true }))
					new XDocument (new XDeclaration ("1.0", "utf-8", "yes"), map).Save (writer);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor {
			readonly SharedPreferencesImpl store;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			public Editor (SharedPreferencesImpl store)
			{
				this.store = store;
			}

			public ISharedPreferencesEditor PutString (string key, string value) { changes [key] = value; return this; }
			public ISharedPreferencesEditor PutInt (string key, int value) { changes [key] = value; return this; }
			public ISharedPreferencesEditor PutLong (string key, long value) { changes [key] = value; return this; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) { changes [key] = value; return this; }

			public bool Commit ()
			{
				// The editor keeps its changes after writing, so a second Commit on it writes them
				// again; Android clears them on commit. A failed write throws here, where
				// Android's commit returns false.
				store.Write (changes);
				return true;
			}

			public void Apply () => store.Write (changes);
		}
	}
}
