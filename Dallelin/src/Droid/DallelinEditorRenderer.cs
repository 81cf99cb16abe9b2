/*
 * Styles a MAUI Editor on Android as a multi-line text box with the app's font and colors, at most
 * six lines high, and a background chosen from the error state. OnElementChanged applies this once
 * for each new element, copies a DallelinEditor's placeholder as the hint and calls SetBg; later
 * HasError changes call SetBg again. SetBg picks a red drawable or a normal one, but an
 * ExpandableEditor whose IsDecorated is false gets no background at all.
 */
using Android.Content;
using Android.Text;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using System.ComponentModel;

namespace Dallelin.Droid
{
    public class DallelinEditorRenderer : EditorRenderer
    {
        public DallelinEditorRenderer(Context cnt) : base(cnt)
        {
        }

        public void SetBg(bool hasError)
        {
            // Any element that is not an ExpandableEditor always gets a decorated background.
            var isDefaultBgSet = true;
            if (Element is ExpandableEditor)
            {
                isDefaultBgSet = (Element as ExpandableEditor).IsDecorated;
            }

            if (isDefaultBgSet)
            {
                if (hasError)
                    Control.SetBackgroundResource(Resource.Drawable.input_layer_red_multiline_selector);
                else
                    Control.SetBackgroundResource(Resource.Drawable.input_layer_other_2_list);
            }
            else
            {
                // Clearing the background also removes the drawn input frame, so when IsDecorated
                // is false hasError has no visible effect.
                Control.SetBackground(null);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Editor> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var oszElement = e.NewElement as DallelinEditor;

                this.Control.SetFont();

                Control.TextSize = (float)e.NewElement.FontSize;

                // The multi-line flag is OR-ed into the existing input type, which keeps any
                // keyboard flags the base renderer already set.
                Control.InputType = Control.InputType | InputTypes.TextFlagMultiLine;

                // The view grows to at most six lines high.
                Control.SetMaxLines(6);

                Control.SetTextColor(StyleGuide.AndroidEntryMainColor.ToAndroid());
                Control.SetHintTextColor(StyleGuide.EntryHintColor.ToAndroid());

                if (oszElement != null)
                    Control.Hint = oszElement.Placeholder;

                if (e.NewElement is ExpandableEditor)
                {
                    SetBg((e.NewElement as ExpandableEditor).HasError);
                }
                else
                {
                    // Editors that are not expandable start in the normal state; their later
                    // HasError changes still reach SetBg through OnElementPropertyChanged.
                    this.SetBg(false);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "HasError")
            {
                // HasError belongs to every DallelinEditor, not only the ExpandableEditor.
                this.SetBg((this.Element as DallelinEditor)?.HasError ?? false);
            }
        }
    }
}
