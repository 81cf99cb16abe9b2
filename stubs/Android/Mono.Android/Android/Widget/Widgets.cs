// Stand-in for Android.Widget: the views and layouts the app's renderers and custom views use. They keep their state
// (texts, checked state ...) but draw nothing; Toast keeps what it showed (Toast.Shown, stand-in only).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using ICharSequence = Java.Lang.ICharSequence;

namespace Android.Widget {

	public enum Orientation {
		Horizontal = 0,
		Vertical = 1,
	}

	public enum LayoutRules {
		CenterVertical = 15,
	}

	public enum ToastLength {
		Short = 0,
		Long = 1,
	}

	public class TextView : View {
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();
		string text = "";

		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		public string Text {
			get => text;
			// Watchers get only AfterTextChanged here; Android also calls BeforeTextChanged and
			// OnTextChanged.
			set {
				text = value ?? "";
				foreach (var watcher in watchers.ToArray ())
					watcher.AfterTextChanged (new Editable (this));
			}
		}

		public ICharSequence TextFormatted { get; private set; }
		public float TextSize { get; set; }
		public GravityFlags Gravity { get; set; }
		public TextUtils.TruncateAt Ellipsize { get; set; }
		public PaintFlags PaintFlags { get; set; }
		public bool LinksClickable { get; set; }
		public Android.Text.Util.MatchOptions AutoLinkMask { get; set; }
		public IMovementMethod MovementMethod { get; set; }
		public string Hint { get; set; }
		public InputTypes InputType { get; set; }
		public int CompoundDrawablePadding { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }

		public void SetText (ICharSequence text, BufferType type)
		{
			TextFormatted = text;
			Text = text?.ToString ();
		}

		public void SetTextColor (Color color)
		{
		}

		/// <summary>
		/// The unit is ignored and the size is kept as given; Android converts it to pixels, so its
		/// TextSize reads back in pixels.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;

		public void SetMaxLines (int maxLines)
		{
		}

		public void SetTypeface (Typeface tf, TypefaceStyle style)
		{
		}

		public void SetTextIsSelectable (bool selectable)
		{
		}

		public void SetSelectAllOnFocus (bool selectAllOnFocus)
		{
		}

		public void SetHighlightColor (Color color)
		{
		}

		public void SetHintTextColor (Color color)
		{
		}

		public void AddTextChangedListener (ITextWatcher watcher) => watchers.Add (watcher);

		public void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom)
		{
		}

		/// <summary>
		/// SetCompoundDrawablesWithIntrinsicBounds keeps nothing here, so this always gives four
		/// nulls; Android returns the drawables that were set.
		/// </summary>
		public Drawable[] GetCompoundDrawables () => new Drawable [4];

		public enum BufferType {
			Normal = 0,
		}

		// The text of a TextView as an IEditable, for its text watchers.
		sealed class Editable : Java.Lang.Object, IEditable {
			readonly TextView view;

			public Editable (TextView view)
			{
				this.view = view;
			}

			public int Length () => view.text.Length;

			public char CharAt (int index) => view.text [index];

			public IEditable Replace (int st, int en, ICharSequence source)
			{
				view.Text = view.text.Substring (0, st) + source + view.text.Substring (en);
				return this;
			}

			public override string ToString () => view.text;
		}
	}

	public class EditText : TextView {
		public EditText (Context context) : base (context)
		{
		}
	}

	public class Button : TextView {
		public Button (Context context) : base (context)
		{
		}

		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}
	}

	public class CompoundButton : Button {
		bool isChecked;

		public CompoundButton (Context context) : base (context)
		{
		}

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context)
		{
		}
	}

	public class ImageView : View {
		public ImageView (Context context) : base (context)
		{
		}

		public Drawable Drawable { get; private set; }

		public void SetImageDrawable (Drawable drawable) => Drawable = drawable;

		/// <summary>
		/// Any id gives a blank Drawable here; Android loads the image that the resource names.
		/// </summary>
		public void SetImageResource (int resId) => Drawable = new Drawable ();
	}

	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public void AddRule (LayoutRules verb)
			{
			}
		}
	}

	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context)
		{
		}

		public Orientation Orientation { get; set; }
		public float WeightSum { get; set; }

		public void SetVerticalGravity (GravityFlags verticalGravity)
		{
		}

		public void SetHorizontalGravity (GravityFlags horizontalGravity)
		{
		}

		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}

	public class SeekBar : View {
		public SeekBar (Context context) : base (context)
		{
		}

		public ColorStateList ProgressTintList { get; set; }
		public ColorStateList ProgressBackgroundTintList { get; set; }

		public class ProgressChangedEventArgs : EventArgs {
		}
	}

	public class ListView : ViewGroup {
		public ListView (Context context) : base (context)
		{
		}

		public void SetSelection (int position)
		{
		}
	}

	public class TimePicker : FrameLayout {
		public TimePicker (Context context) : base (context)
		{
		}
	}

	public class Toast : Java.Lang.Object {
		// Stand-in hook: the texts of the toasts shown, oldest first.
		public static readonly List<string> Shown = new List<string> ();
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			lock (Shown)
				Shown.Add (text);
		}
	}
}
