/*
 * Shows one text value for editing in either a single-line entry or a multi-line editor, chosen by
 * isEditor. The constructor builds the view model and picks the control, then a toolbar item hands
 * saving to the view model. On appearing, the visible control gets focus.
 */
using System;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class TextEntryPage : DallelinPage
    {
        public TextEntryPage(string inputValue, string title, string hintDetail, Keyboard keyboard,
                             bool isEditor, bool saveButton, Action<string> onValueChanged)
        {
            // The view model gets the page's Navigation and the change callback, and is bound
            // before the controls are created.
            var viewModel = new TextEntryViewModel(Navigation, inputValue, hintDetail, isEditor, onValueChanged);
            BindingContext = viewModel;

            InitializeComponent();

            Title = title;
            if (App.IsAndroid)
            {
                // Android only: 20 on left, top and right, nothing on the bottom.
                MyEntry.Margin = new Thickness(20, 20, 20, 0);
                MyEditor.Margin = new Thickness(20, 20, 20, 0);
            }

            MyEntry.Keyboard = keyboard;
            MyEditor.Keyboard = keyboard;
            // Exactly one control is visible, which OnAppearing uses to choose what to focus.
            MyEntry.IsVisible = !isEditor;
            MyEditor.IsVisible = isEditor;

            if (saveButton)
            {
                // saveButton only changes the label; both items start HandleSave and pass its task
                // to Forget instead of awaiting it.
                ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Save"), null, () =>
                {
                    viewModel.HandleSave().Forget();
                }));
            }
            else
            {
                ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Set"), null, () =>
                {
                    viewModel.HandleSave().Forget();
                }));
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MyEditor.IsVisible)
            {
                MyEditor.Focus();
            }
            else
            {
                MyEntry.Focus();
            }
        }
    }
}
