// Stand-in for Mono.Android's Android.Runtime.JavaList, JavaList<T>, JavaDictionary, JavaDictionary<K,V> and
// JavaSet<T>: java.util collections kept by the stand-in Java VM (JavaVM.cs) as a list of Java values.
// JavaList wraps the Java list; the dictionary and set helpers hand out managed copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	// Java values: an IntPtr handle for objects (strings included), primitives as themselves.
	static class JavaConvert {
		public static object ToJava (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject o)
				return o.Handle;
			if (value is string s)
				return JavaVM.NewString (s);
			return value;
		}

		public static object FromJava (object value, Type type)
		{
			if (value is IntPtr h) {
				if (type == typeof (string))
					return JavaVM.ToJavaString (h);
				if (type == typeof (IntPtr))
					return h;
				return JavaVM.GetPeer (h, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object));
			}
			return JavaVM.ToClr (value, type == typeof (object) ? value?.GetType () ?? type : type);
		}

		public static List<object> Items (IntPtr handle) => JavaVM.Get (handle)?.Value as List<object>;
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList {
		public JavaList () : base (JavaVM.NewList (new object [0]), JniHandleOwnership.TransferLocalRef)
		{
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected List<object> Items => JavaConvert.Items (Handle) ?? new List<object> ();

		public int Count => Items.Count;

		public virtual Java.Lang.Object Get (int location) => (Java.Lang.Object) JavaConvert.FromJava (Items [location], typeof (Java.Lang.Object));

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JavaVM.Get (handle)?.Peer as JavaList ?? new JavaList (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList j)
				return j.Handle;
			return JavaVM.NewList (items.Cast<object> ().Select (JavaConvert.ToJava));
		}

		object IList.this [int index] {
			get => JavaConvert.FromJava (Items [index], typeof (object));
			set => Items [index] = JavaConvert.ToJava (value);
		}
		bool IList.IsFixedSize => false;
		bool IList.IsReadOnly => false;
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => this;
		int IList.Add (object value) { Items.Add (JavaConvert.ToJava (value)); return Count - 1; }
		void IList.Clear () => Items.Clear ();
		bool IList.Contains (object value) => ((IList) this).IndexOf (value) >= 0;
		int IList.IndexOf (object value) => Items.IndexOf (JavaConvert.ToJava (value));
		void IList.Insert (int index, object value) => Items.Insert (index, JavaConvert.ToJava (value));
		void IList.Remove (object value) => Items.Remove (JavaConvert.ToJava (value));
		void IList.RemoveAt (int index) => Items.RemoveAt (index);
		void ICollection.CopyTo (Array array, int index) => this.Cast<object> ().ToArray ().CopyTo (array, index);
		IEnumerator IEnumerable.GetEnumerator () => Items.Select (v => JavaConvert.FromJava (v, typeof (object))).ToList ().GetEnumerator ();
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public T this [int index] {
			get => (T) JavaConvert.FromJava (Items [index], typeof (T));
			set => Items [index] = JavaConvert.ToJava (value);
		}

		public new static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JavaVM.Get (handle)?.Peer as JavaList<T> ?? new JavaList<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList j)
				return j.Handle;
			return JavaVM.NewList (items.Select (v => JavaConvert.ToJava (v)));
		}

		bool ICollection<T>.IsReadOnly => false;
		public void Add (T item) => Items.Add (JavaConvert.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T[] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => Items.IndexOf (JavaConvert.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaConvert.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaConvert.ToJava (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () => Enumerable.Range (0, Count).Select (i => this [i]).ToList ().GetEnumerator ();
	}

	// A java/util map is kept as a list of key/value pairs of Java values.
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static IEnumerable<KeyValuePair<object, object>> Pairs (IntPtr handle)
		{
			return JavaVM.Get (handle)?.Value as List<KeyValuePair<object, object>> ?? new List<KeyValuePair<object, object>> ();
		}

		internal static IntPtr New (IEnumerable<KeyValuePair<object, object>> pairs)
		{
			return JavaVM.New ("java/util/HashMap", pairs.Select (p => new KeyValuePair<object, object> (JavaConvert.ToJava (p.Key), JavaConvert.ToJava (p.Value))).ToList ()).Handle;
		}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var d = new Hashtable ();
			foreach (var p in Pairs (handle))
				d [JavaConvert.FromJava (p.Key, typeof (object))] = JavaConvert.FromJava (p.Value, typeof (object));
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			return dictionary == null ? IntPtr.Zero : New (dictionary.Keys.Cast<object> ().Select (k => new KeyValuePair<object, object> (k, dictionary [k])));
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : JavaDictionary {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public new static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Mono.Android returns a JavaDictionary<K,V> peer over the Java map here. This stub
			// fills a detached Dictionary<K,V> from the stored pairs, and when two keys convert to
			// the same K, the later pair's value wins.
			var d = new Dictionary<K, V> ();
			foreach (var p in Pairs (handle))
				d [(K) JavaConvert.FromJava (p.Key, typeof (K))] = (V) JavaConvert.FromJava (p.Value, typeof (V));
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return dictionary == null ? IntPtr.Zero : New (dictionary.Select (p => new KeyValuePair<object, object> (p.Key, p.Value)));
		}
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : Java.Lang.Object {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JavaConvert.Items (handle);
			// Mono.Android's JavaSet<T>.FromJniHandle returns a JavaSet<T> peer over the Java set.
			// This stub returns a List<T> copy instead, so Add and Remove on the result never
			// reach the Java object, and duplicate items are kept as they are stored.
			return items?.Select (v => (T) JavaConvert.FromJava (v, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVM.New ("java/util/HashSet", items.Select (v => JavaConvert.ToJava (v)).ToList ()).Handle;
		}
	}
}
