/*
 * Displays a user's or vehicle's picture by handing the page's navigation, its arguments and a
 * picture-source prompt to a view model that serves as binding context, plus a toolbar button that
 * closes the page.
 */
using System;
using Common;
using Vernacular;
using Plugin.Media.Abstractions;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PicturePage : DallelinPage
    {
        readonly PictureViewModel viewModel;

        public PicturePage(string userOrVehicleId, bool isVehicle, string currentPicture, bool allowModify, bool uploadImmediately, Action<ImageSource, MediaFile> pictureChangedCallback)
        {
            // The view model is set before InitializeComponent so XAML bindings resolve against it
            // from the start.
            viewModel = new PictureViewModel(Navigation, userOrVehicleId, isVehicle, currentPicture, allowModify, uploadImmediately, pictureChangedCallback, AskPictureSource);
            BindingContext = viewModel;
            InitializeComponent();

            // The button reads "Finish" when changes are allowed and "Close" otherwise; either way
            // it only pops the page.
            var toolImg = allowModify ? Catalog.GetString("Finish") : Catalog.GetString("Close");
            ToolbarItems.Add(new ToolbarItem(toolImg, null, () => Navigation.PopAsync().Forget()));
        }

        /// <summary>
        /// Lets the view model ask for a picture source without holding a page reference.
        /// </summary>
        async Task<PictureSourceDialogReturn> AskPictureSource()
        {
            return await GUIHelperTools.DisplayPictureSourceChooser(this);
        }
    }
}
