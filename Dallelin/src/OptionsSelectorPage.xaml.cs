/*
 * Page for picking one entry from a list of options. Its view model gets the page's navigation,
 * the items, the current index and the selection callback, and cancel only pops the page.
 */
using System;
using System.Collections.Generic;
using Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionsSelectorPage : DallelinPage
    {
        public OptionsSelectorPage(IList<string> items, int oldSelectedIndex, Action<int> onNewIndexSelected, bool firstIsHint)
        {
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against the view model as they are built.
            BindingContext = new OptionsSelectorViewModel(this.Navigation, items, oldSelectedIndex, onNewIndexSelected, firstIsHint);
            InitializeComponent();
        }

        public void CancelButtonClicked(object sender, System.EventArgs args)
        {
            this.Navigation.PopAsync();
        }
    }
}
