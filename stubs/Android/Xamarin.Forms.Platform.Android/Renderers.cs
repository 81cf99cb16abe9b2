// Stand-in for Xamarin.Forms' Android renderer base classes. A renderer keeps its element and native control in step
// the way the real ones do for the properties the app's renderers rely on (text, toggles); nothing is drawn here.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;
using AButton = Android.Widget.Button;
using AListView = Android.Widget.ListView;

namespace Xamarin.Forms.Platform.Android {

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : AViewGroup where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context)
		{
		}

		public TElement Element { get; private set; }

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke (this, e);

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (Context context) : base (context)
		{
		}

		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			AddView (control);
		}
	}

	public class FormsEditText : EditText {
		public FormsEditText (Context context) : base (context)
		{
		}
	}

	public class LabelRenderer : ViewRenderer<Label, TextView> {
		public LabelRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement == null)
				return;
			if (Control == null)
				SetNativeControl (new TextView (Context));
			// Only the text reaches the TextView; Xamarin.Forms' LabelRenderer also applies font,
			// color, alignment and formatted text.
			Control.Text = e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Label.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}

	public class ButtonRenderer : ViewRenderer<Button, AButton> {
		public ButtonRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement == null)
				return;
			if (Control == null) {
				SetNativeControl (new AButton (Context));
				Control.Click += (sender, args) => ((IButtonController) Element).SendClicked ();
			}
			// Only the click and the text are kept in step; the real ButtonRenderer also applies
			// font, colors, border and image.
			Control.Text = e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Button.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}

	public abstract class EntryRendererBase<TElement> : ViewRenderer<TElement, FormsEditText> where TElement : InputView {
		protected EntryRendererBase (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
			base.OnElementChanged (e);
			// Typing into the FormsEditText never reaches Element.Text here, unlike the real
			// renderer, which updates the element as the text changes.
			if (e.NewElement != null && Control == null)
				SetNativeControl (new FormsEditText (Context) { Text = e.NewElement.Text });
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == InputView.TextProperty.PropertyName && Control.Text != (Element.Text ?? ""))
				Control.Text = Element.Text;
		}
	}

	public class EntryRenderer : EntryRendererBase<Entry> {
		public EntryRenderer (Context context) : base (context)
		{
		}
	}

	public class EditorRenderer : EntryRendererBase<Editor> {
		public EditorRenderer (Context context) : base (context)
		{
		}
	}

	public class SliderRenderer : ViewRenderer<Slider, SeekBar> {
		public SliderRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Slider> e)
		{
			base.OnElementChanged (e);
			// The SeekBar gets no range or progress and its moves never reach Slider.Value, unlike
			// the real SliderRenderer.
			if (e.NewElement != null && Control == null)
				SetNativeControl (new SeekBar (Context));
		}
	}

	public class ImageRenderer : ViewRenderer<Image, ImageView> {
		public ImageRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Image> e)
		{
			base.OnElementChanged (e);
			// No image source is loaded, unlike the real ImageRenderer.
			if (e.NewElement != null && Control == null)
				SetNativeControl (new ImageView (Context));
		}
	}

	public class ListViewRenderer : ViewRenderer<ListView, AListView> {
		public ListViewRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null && Control == null)
				SetNativeControl (new AListView (Context));
		}
	}
}
