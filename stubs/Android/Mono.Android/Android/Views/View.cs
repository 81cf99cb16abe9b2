// Stand-in for Android.Views: View, ViewGroup, ContextThemeWrapper, Window and the view enums. Views keep their state
// but draw nothing (no screen here); View.Inflate builds the views a layout file of the app names.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Flags]
	public enum GravityFlags {
		Left = 3,
		CenterVertical = 16,
		Center = 17,
	}

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public class ContextThemeWrapper : ContextWrapper {
		public ContextThemeWrapper () : base (null)
		{
		}
	}

	public class Window : Java.Lang.Object {
		internal Window (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public Color StatusBarColor { get; private set; }

		public void SetStatusBarColor (Color color) => StatusBarColor = color;
	}

	public class ViewOutlineProvider : Java.Lang.Object {
		public static ViewOutlineProvider Bounds { get; } = new ViewOutlineProvider ();
	}

	public class Surface : Java.Lang.Object {
		protected Surface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class View : Java.Lang.Object {
		static int lastId = 0x01000000;

		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; }
		public Resources Resources => Context.Resources;
		/// <summary>
		/// Views start with Id 0 here, where Android starts them at NO_ID (-1), so FindViewById (0)
		/// can return a view that has no id.
		/// </summary>
		public int Id { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Focusable { get; set; }
		public float Elevation { get; set; }
		public ViewOutlineProvider OutlineProvider { get; set; }
		public Android.Animation.StateListAnimator StateListAnimator { get; set; }
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public Drawable Background { get; set; }

		public event EventHandler Click;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		/// <summary>
		/// Ids here count up from 0x01000001 without wrapping, unlike Android, whose generated ids
		/// stay within 1 to 0x00FFFFFF.
		/// </summary>
		public static int GenerateViewId () => Interlocked.Increment (ref lastId);

		// Builds the views of a layout file of the app (Resources/layout/<name>.xml) into root.
		public static View Inflate (Context context, int resource, ViewGroup root)
		{
			var file = ResourceTable.LayoutFile (resource) ?? throw new Resources.NotFoundException ("Layout resource ID #0x" + resource.ToString ("x"));
			var view = Build (context, XDocument.Load (file).Root);
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		static View Build (Context context, XElement e)
		{
			var type = Type.GetType ("Android.Widget." + e.Name.LocalName) ?? Type.GetType ("Android.Views." + e.Name.LocalName) ?? typeof (View);
			var view = (View) Activator.CreateInstance (type, context);
			// Only android:id is read here, and other layout attributes are dropped; Android's
			// inflater applies them all.
			var id = (string) e.Attribute (XName.Get ("id", "http://schemas.android.com/apk/res/android"));
			if (id != null)
				view.Id = ResourceTable.Id ("id", id.Substring (id.IndexOf ('/') + 1));
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Build (context, child));
			return view;
		}

		public T FindViewById<T> (int id) where T : View => (T) Find (id);

		internal virtual View Find (int id) => Id == id ? this : null;

		public void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);

		/// <summary>
		/// Any nonzero id gives a blank Drawable here; Android loads the drawable that the resource
		/// names.
		/// </summary>
		public void SetBackgroundResource (int resid) => Background = resid == 0 ? null : new Drawable ();

		public void SetBackground (Drawable background) => Background = background;

		public void SetPadding (int left, int top, int right, int bottom)
		{
		}

		public int[] GetDrawableState () => new int [0];

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		protected virtual void DrawableStateChanged ()
		{
		}

		protected virtual void OnAttachedToWindow ()
		{
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		public class FocusChangeEventArgs : EventArgs {
			public FocusChangeEventArgs (bool hasFocus)
			{
				HasFocus = hasFocus;
			}

			public bool HasFocus { get; }
		}
	}

	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => children [index];

		/// <summary>
		/// A child that already has a parent is added again here; Android throws
		/// IllegalStateException.
		/// </summary>
		public void AddView (View child) => children.Add (child);

		internal override View Find (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.Find (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
		}
	}
}
