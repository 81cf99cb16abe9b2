using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// The result list and the two cell builders that InitializeComponent hands to its templates.
    /// </summary>
    public partial class FindCarResultPage : DallelinPage
    {
        ListViewExGroupedCarOffer<FindCarListHeader> MainList;

        /// <summary>
        /// Section header of the result list: the caption of a FindCarListHeader (a departure day
        /// with its offer count, the tracked offers, or the alerts row).
        /// </summary>
        class GroupHeaderTemplateLoader
        {
            public FindCarResultPage root;
            public object[] parentValues;

            public object LoadDataTemplate()
            {
                var captionLabel = new DallelinLabel
                {
                    IsBold = true,
                    FontSize = 15,
                    Margin = new Thickness(15, 0),
                    VerticalOptions = LayoutOptions.Center,
                    TextColor = StyleGuide.DarkBackgroundColor
                };
                captionLabel.SetBinding(Label.TextProperty, "Caption");

                return new ViewCell
                {
                    Height = 40,
                    View = new StackLayout
                    {
                        HeightRequest = 40,
                        BackgroundColor = StyleGuide.IosLightAndBackgroundColor,
                        Children = { captionLabel }
                    }
                };
            }
        }

        /// <summary>
        /// The offer cell is built by the page itself (LoadDataTemplate).
        /// </summary>
        class CarOfferTemplateLoader
        {
            public FindCarResultPage root;
            public object[] parentValues;

            public object LoadDataTemplate()
            {
                return root.LoadDataTemplate();
            }
        }
    }
}
