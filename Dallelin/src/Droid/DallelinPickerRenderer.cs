/*
 * Handler that draws a DallelinPicker as an AndroidPicker. The element's Title becomes the hint,
 * GetDisplayText gives the main text, and a tap is passed to HandleClick. The platform view is
 * created once and kept in a field, and UpdateValue refreshes it when Title or SelectedItem
 * changes.
 */
using System;
using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Handlers;
using Microsoft.Maui;

namespace Dallelin.Droid
{
    /// <summary>
    /// Handler that shows a DallelinPicker as a tappable AndroidPicker; choosing an item is left to
    /// the element's HandleClick.
    /// </summary>
    public class DallelinPickerRenderer : ViewHandler<DallelinPicker, AndroidPicker>
    {
        /// <summary>
        /// Kept so UpdateValue can reach the view; it is null until CreatePlatformView runs, which
        /// is why the updates check it first.
        /// </summary>
        AndroidPicker androidPickerControl;

        /// <summary>
        /// No entries are added, so only the base view properties are mapped; Title and
        /// SelectedItem are handled by name in UpdateValue instead.
        /// </summary>
        public static IPropertyMapper<IPicker, IPickerHandler> Mapper =
            new PropertyMapper<IPicker, IPickerHandler>(ViewHandler.ViewMapper)
            {
            };

        /// <summary>
        /// Built on the base view command mapper with no additions.
        /// </summary>
        public static CommandMapper<ILabel, ILabelHandler> CommandMapper =
            new(ViewCommandMapper)
            {
            };

        private DallelinPicker Element => VirtualView;

        public DallelinPickerRenderer() : base(Mapper, CommandMapper)
        {
        }

        internal static void MapBackground(ILabelHandler handler, ILabel label)
        {
            //nothing to do
        }

        void OnPickerClicked(object sender, EventArgs e)
        {
            if (Element != null)
                Element.HandleClick();
        }

        protected override AndroidPicker CreatePlatformView()
        {
            {
                // The fixed height is set on the virtual view before the platform view exists, so
                // layout uses it from the start.
                VirtualView.HeightRequest = StyleGuide.AndroidPickerHeight;

                androidPickerControl = new AndroidPicker(this.Context);
                androidPickerControl.ClickedEvent += OnPickerClicked;
                androidPickerControl.HintText = Element.Title;
                androidPickerControl.MainText = Element.GetDisplayText();

                return androidPickerControl;
            };
        }

        /// <summary>
        /// Base UpdateValue runs first, so the other mapped properties (visibility, opacity and so
        /// on) are still applied.
        /// </summary>
        public override void UpdateValue(string property)
        {
            base.UpdateValue(property);
            if (property == "Title")
            {
                if (androidPickerControl != null)
                {
                    androidPickerControl.HintText = Element.Title;
                }
            }
            else if (property == "SelectedItem")
            {
                // A change of selected item reformats the main text through the element's
                // GetDisplayText.
                if (androidPickerControl != null)
                    androidPickerControl.MainText = Element.GetDisplayText();
            }
        }
    }
}
