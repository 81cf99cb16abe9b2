/*
 * An editor that grows with its text, since AutoSize follows text changes, starting at font size
 * 16 with the style guide's hint colour. MaxHeight, a bindable int defaulting to 140, is the limit
 * SendExpandedEvent uses on iOS to pin the height, after which it raises ControlExpanded.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	public class ExpandableEditor : DallelinEditor
	{
        public static void MaxHeightChanged(BindableObject bindable, object oldvalue, object newValue)
        {
        }

        new public static readonly BindableProperty MaxHeightProperty = BindableProperty.Create(
            "MaxHeight", typeof(int), typeof(ExpandableEditor), 140, BindingMode.OneWay, null, MaxHeightChanged);
        new public int MaxHeight
        {
            get { return (int)GetValue(MaxHeightProperty); }
            set { SetValue(MaxHeightProperty, value); }
        }

        public bool IsDecorated { get; set; } = true;

		public ExpandableEditor()
		{
			FontSize = 16;
			AutoSize = EditorAutoSizeOption.TextChanges;
			PlaceholderColor = StyleGuide.EntryHintColor;
		}

		public event EventHandler ControlExpanded;

		public void SendExpandedEvent()
		{
            if (App.IsIos)
            {
                // Some workaround to prevent noise when cleaning out the editor content
                if (Height >= MaxHeight)
                {
                    HeightRequest = MaxHeight;
                }
                else
                {
                    // -1 clears the fixed request so auto-sizing measures from the content again.
                    // With MaxHeight 140, an editor 150 high is pinned to 140, while one 90 high
                    // is released.
                    HeightRequest = -1;
                }
            }
			ControlExpanded?.Invoke(this, EventArgs.Empty);
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			return base.OnMeasure(widthConstraint, heightConstraint);
		}
	}
}
