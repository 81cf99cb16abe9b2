/*
 * A radio-group item whose Text is a two-way bindable property; its other settings, such as
 * widths, images and Tag, are plain properties that raise no change notifications.
 */
using Xamarin.Forms;

namespace Dallelin
{
	public class DallelinRadioGroupItem : BindableObject
	{
		/// <summary>
		/// WidthDefinition starts at 1 and FixedWidth at 0.
		/// </summary>
		public DallelinRadioGroupItem(){
			WidthDefinition = 1;
			VernacularText = "";
			FixedWidth = 0;
		}

		public string VernacularText { get; set; }

		public static readonly BindableProperty TextProperty =
			BindableProperty.Create (nameof(Text), typeof(string), typeof(DallelinRadioGroupItem), "", BindingMode.TwoWay, propertyChanged: TextPropertyChanged);

		public int WidthDefinition { get; set; }

		public string Text {
			get { return (string)GetValue (TextProperty); }
			set { SetValue (TextProperty, value); }
		}

		public string PressedImage{ get; set; }

		public string UnpressedImage{ get; set; }

		public int FixedWidth { get; set; }

		public object Tag{ get; set; }

		/// <summary>
		/// Turns a null value into "". Setting Text to a value it already holds raises no further
		/// change, so this callback stops after the second pass.
		/// </summary>
		public static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue){
			DallelinRadioGroupItem item = bindable as DallelinRadioGroupItem;
			if (newValue != null) {
				item.Text = (string)newValue;
			} else {
				item.Text = "";
			}
		}
	}
}
