/*
 * Sets up a message composing page: each constructor builds a NewMessageViewModel with the page's
 * Validate method, navigation and error handler, then binds it before InitializeComponent so the
 * XAML bindings find it. On appearing, focus goes to the message editor for a new thread or
 * delivery request once a receiver is set, otherwise to an empty receiver field. Validate marks
 * bad fields and tells the view model whether sending may go ahead.
 */
using ImageCircle.Forms.Plugin.Abstractions;
using System;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewMessagePage : DallelinPage
    {
        NewMessageViewModel viewModel;

        public NewMessagePage(string receivingUser, SentCallback callback = null, int threadID = 0)
        {
            this.viewModel = new NewMessageViewModel(ErrorReturned, this.Navigation, Validate, receivingUser, threadID, callback, false, null, null, null);
            BindingContext = viewModel;

            InitializeComponent();
        }

        private void AddToolbarItems()
        {
            this.ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Send"), null, () => viewModel.SendMessage.Execute(null), ToolbarItemOrder.Default, 0));
        }

        /// <summary>
        /// This overload carries the packet offer, thread and car offer details and a callback for
        /// an accepted delivery; it passes no sent callback.
        /// </summary>
        public NewMessagePage(string receivingUser, bool newPacketOffer, MessageThread packetMessage, int threadID, CarOfferWithDetails caroffer, Action<DriverDataMessage> deliveryAcceptedCallback = null)
        {
            this.viewModel = new NewMessageViewModel(ErrorReturned, this.Navigation, Validate, receivingUser, threadID, null, newPacketOffer, packetMessage, caroffer, deliveryAcceptedCallback);
            BindingContext = viewModel;

            InitializeComponent();
        }

        public NewMessagePage(string receivingUser)
        {
            this.viewModel = new NewMessageViewModel(ErrorReturned, this.Navigation, Validate, receivingUser, 0, null, false, null, null, null);
            BindingContext = viewModel;

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MessageEditor.IsVisible && ReceiverEntry.Text != "" && (viewModel.messageThreadState == DeliveryThreadState.NewMessageThread || viewModel.messageThreadState == DeliveryThreadState.NewDeliveryRequest))
            {
                MessageEditor.Focus();
            }
            else if (ReceiverEntry.Text == "")
            {
                ReceiverEntry.Focus();
            }
        }
        
        private bool Validate(bool reject)
        {
            // Despite its name, this flag turns true once any field has an error, so the negated
            // result is true only when every checked field is filled.
            bool success = false;

            // Each check writes HasError on its control and ORs it in, so all bad fields get
            // marked rather than stopping at the first; with receiver "ann" and an empty body, the
            // flag becomes true and Validate returns false.
            success |= this.ReceiverEntry.HasError = String.IsNullOrWhiteSpace(viewModel.Receiver);

            if (Device.RuntimePlatform == "Android")
            {
                success |= this.MessageEditor.HasError = String.IsNullOrWhiteSpace(viewModel.MessageBody);
            } else
            {
                success |= this.MessageEditor.HasError = String.IsNullOrWhiteSpace(viewModel.MessageBody);
            }


            // The offer amount is required only when a driver can accept and is not rejecting.
            if (viewModel.messageThreadState == DeliveryThreadState.DeliveryThreadDriverCanAccept && reject == false)
            {
                success |= this.OfferEntry.HasError = String.IsNullOrWhiteSpace(viewModel.OfferAmount) ? true : false;
            }

            return !success;
        }
    }
}
