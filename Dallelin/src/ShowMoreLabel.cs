/*
 * Label that shows long text cut short and expands it on tap. Setting ShowMoreText recomputes both
 * the shown Text and the expanded flag, and the tap command runs Expand, which swaps in the full
 * text.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Shows ShowMoreText cut to CollapsedLength characters with a "Show more" tail. A tap shows
	/// the whole text and raises TextExpanded once.
	/// </summary>
	public class ShowMoreLabel : Label
	{
		public const int CollapsedLength = 150;

		bool expanded;

		public event EventHandler TextExpanded;

		public ShowMoreLabel()
		{
			TextColor = StyleGuide.DefaultFontColor;
			FontSize = StyleGuide.DefaultFontSize;
			GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Expand) });
		}

		public bool IsItalic
		{
			get { return FontAttributes.HasFlag(FontAttributes.Italic); }
			// Toggles only the Italic bit, so bold or other attributes already set are kept.
			set { FontAttributes = value ? FontAttributes | FontAttributes.Italic : FontAttributes & ~FontAttributes.Italic; }
		}

		public static readonly BindableProperty ShowMoreTextProperty = BindableProperty.Create(
			nameof(ShowMoreText), typeof(string), typeof(ShowMoreLabel), "", propertyChanged: ShowMoreTextChanged);

		public string ShowMoreText
		{
			get { return (string)GetValue(ShowMoreTextProperty); }
			set { SetValue(ShowMoreTextProperty, value); }
		}

		/// <summary>
		/// A new text starts collapsed again.
		/// </summary>
		static void ShowMoreTextChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var label = (ShowMoreLabel)bindable;
			var text = (string)newValue ?? "";

			// Text of at most 150 characters counts as already expanded, so tapping it does
			// nothing and raises no event. Text of 200 characters shows its first 150, with
			// trailing spaces trimmed, followed by the tail.
			label.expanded = text.Length <= CollapsedLength;
			label.Text = label.expanded ? text : text.Substring(0, CollapsedLength).TrimEnd() + "... " + Catalog.GetString("Show more");
		}

		void Expand()
		{
			if (expanded)
				return;

			expanded = true;
			// Reads ShowMoreText rather than Text, because Text holds the cut version.
			Text = ShowMoreText;
			TextExpanded?.Invoke(this, EventArgs.Empty);
		}
	}
}
