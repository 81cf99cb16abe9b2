/*
 * Android renderer for Editor controls. It applies the app font, size and colours, allows
 * multi-line input shown up to six lines, and copies the placeholder from a DallelinEditor into
 * the native hint. It also swaps the background between the error drawable, the normal drawable or
 * none, based on HasError and on whether an ExpandableEditor is decorated.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration;

namespace Dallelin.Droid
{
	public class DallelinEditorRenderer : EditorRenderer
	{
		public DallelinEditorRenderer(Android.Content.Context cnt) : base(cnt)
		{
		}

		/// <summary>
		/// Only an ExpandableEditor can turn decoration off; every other editor always gets one of
		/// the two drawables. When decoration is off, the background is removed whatever hasError
		/// is.
		/// </summary>
		public void SetBg(bool hasError)
		{

			bool haveDecoration = true;
			if (Element is ExpandableEditor)
			{
				haveDecoration = (Element as ExpandableEditor).IsDecorated;
			}
			if (haveDecoration)
			{
				if (hasError)
				{
					Control.SetBackgroundResource(Resource.Drawable.EditorWithErrorBackground);
				}
				else {
					Control.SetBackgroundResource(Resource.Drawable.EntryBackground);
				}
			}
			else {
				Control.SetBackground(null);
			}
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
			{
				var dallelinEditor = e.NewElement as DallelinEditor;
				FontUtils.SetFont(Control);
                Control.TextSize = (float)e.NewElement.FontSize;

                // The OR adds the multi-line flag while keeping any input flags the base renderer
                // already set.
                Control.InputType |= Android.Text.InputTypes.TextFlagMultiLine;
                Control.SetMaxLines(6);
                Control.SetTextColor(StyleGuide.AndroidEntryMainColor.ToAndroid());
                Control.SetHintTextColor(StyleGuide.EntryHintColor.ToAndroid());

                if (dallelinEditor != null)
                {
                    Control.Hint = dallelinEditor.Placeholder;
                }

                if (e.NewElement is ExpandableEditor)
				{
					SetBg((e.NewElement as ExpandableEditor).HasError);
				}else
				{
					SetBg(false);
				}
			}

		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
			base.OnElementPropertyChanged(sender, e);

			// HasError belongs to every DallelinEditor, not only the ExpandableEditor.
			if (e.PropertyName == "HasError")
			{
				// Elements that are not a DallelinEditor are treated as having no error.
				SetBg((Element as DallelinEditor)?.HasError ?? false);
			}
		}
    }
}
