/*
 * A grid whose XAML binds to the view itself and shows a contract's question, summary and choice
 * buttons. Setting Model copies the buttons into ButtonsRadio and the texts into QuestionText and
 * SummaryText. Link clicks raised by the XAML are passed back to the model.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyContentView : Grid
    {
        public bool IsAccepted { get; set; }

        public string QuestionText { get; set; } = "";
        public string SummaryText { get; set; } = "";

        public PrivacyContentView()
        {
            // Set before InitializeComponent so the bindings created by the XAML resolve against
            // this view's own properties.
            BindingContext = this;
            InitializeComponent();
        }

        public ContractModel Model
        {
            get { return (ContractModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public static readonly BindableProperty ModelProperty = BindableProperty.Create("Model", typeof(ContractModel), typeof(PrivacyContentView), default(ContractModel), BindingMode.OneWay, null, ModelChanged);

        public static void ModelChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            PrivacyContentView ccView = (PrivacyContentView)bindable;

            // A null or non-contract value is ignored, so the controls keep showing the previous
            // contract.
            if (newValue != null && newValue is ContractModel)
            {
                // The property already holds this value, so the assignment does not fire
                // ModelChanged again.
                ccView.Model = (ContractModel)newValue;
                ccView.FillControls(ccView.Model);
            }
        }

        void FillControls(ContractModel model)
        {
            // The list constructor copies the buttons, so the radio group gets its own list and
            // does not share the model's collection.
            ButtonsRadio.Items = new List<DallelinRadioGroupItem>(model.Buttons);
            QuestionText = model.QuestionText;
            SummaryText = model.SummaryText;
        }

        public void OnLinkClicked(object sender, string args)
        {
            // Needs Model to be set first; the link text is handed to the model unchanged.
            Model.LinkClicked(args);
        }
    }
}
