/*
 * Drives the address step of a premium account purchase. The constructor loads the country list,
 * picks a default country, creates an empty address and starts loading the stored address without
 * waiting for it. OrderCommand validates the form, saves the address, and only after that save
 * succeeds asks for a purchase form. It builds that request from the previous view model's
 * selected type and term. The returned HTML is shown in a WebView, and once it navigates to a URL
 * containing "order_ref=", that part is sent for confirmation and the done page shows the server's
 * message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Input;
using Vernacular;
using Vernacular.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    using Common;

    /// <summary>
    /// HTML payment form returned by the purchase request, rendered as-is in a WebView.
    /// </summary>
    [DataContract]
    public class PremiumFormMessage
    {
        [DataMember(Name = "form")]
        public string HtmlCode;
    }
    /// <summary>
    /// Confirmation reply; its Message becomes the text of PremiumDonePage.
    /// </summary>
    [DataContract]
    public class PayUConfirmMessage
    {
        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }
    }

    public class PremiumAddressViewModel : BaseViewModel
    {
        UserAddress address;
        public UserAddress Address
        {
            get { return address; }
            set
            {
                // Notifies only when a different reference is assigned, so setting the same object
                // again raises no PropertyChanged.
                if (value != address)
                {
                    address = value;
                    OnPropertyChanged("Address");
                }
            }
        }

        public List<Country> Countries { get; set; }

        Country selectedCountry;
        public Country SelectedCountry
        {
            get { return selectedCountry; }
            set
            {
                if (value != selectedCountry)
                {
                    selectedCountry = value;
                    OnPropertyChanged("SelectedCountry");
                }
            }
        }

        public ICommand OrderCommand { private set; get; }

        public PremiumAddressViewModel(INavigation nav, ErrorHandler handler, PremiumAccountViewModel oldvm, ValidateHandler vhandler)
        {
            navigation = nav;
            errorHandler = handler;

            FillCountries();
            Address = new UserAddress();
            // Not awaited: the constructor returns at once, and the loaded address and country may
            // replace the defaults after the form is already shown.
            GetAddressAsync().Forget();

            OrderCommand = new Command(async () =>
			{
				// vhandler is called each time the command runs; on false nothing is sent and only
				// the validation error is shown.
				if (vhandler())
				{
					if (await SendAddressAsync())
					{
						await OrderAsync(UserTypeIndexToAccountID(oldvm.SelectedTypeIndex), oldvm.SelectedTerm);
					}
				}
				else
				{
					await errorHandler(GUIHelperTools.ValidationErrorString);
				}
			});
        }

        /// <summary>
        /// Example: index 0 gives 100; index 1, or any other value including negatives, falls to
        /// the default and gives 200.
        /// </summary>
        private static int UserTypeIndexToAccountID(int tindex)
		{
            switch (tindex)
            {
                case 0:
                    return 100;
                case 1:
                default:
                    return 200;
            }
        }

        private async Task GetAddressAsync()
        {
            try
            {
                // With no stored address the empty one made in the constructor stays for the form.
                Address = await UserManager.Instance.GetAddress() ?? Address;

                if (Address != null && !String.IsNullOrEmpty(Address.CountryCode))
				{
                    // Both sides are lowered, so a stored "HU" matches the code "hu"; with no
                    // match Find returns null and SelectedCountry becomes null.
                    SelectedCountry = Countries.Find(c => c.Code.ToLower() == Address.CountryCode.ToLower());
                }
                else
				{
                    // Only Hungary and Slovakia set a country here; for any other current country
                    // the selection stays unchanged.
                    SetDefaultCountry();
				}
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex, "GetAddressAsync");
            }
        }

        void SetDefaultCountry()
        {
            if (LocalSettingsManager.Instance.GlobalSettings.CurrentCountry == CountryValue.Hungary)
            {
                SelectedCountry = Countries.Find(c => c.Code.ToLower() == "hu");
            }
            else if (LocalSettingsManager.Instance.GlobalSettings.CurrentCountry == CountryValue.Slovakia)
            {
                SelectedCountry = Countries.Find(c => c.Code.ToLower() == "sk");
            }
        }

        void FillCountries()
        {
            // Countries must be assigned first, because SetDefaultCountry searches this list.
            Countries = LocalSettingsManager.Instance.Countries;
            SetDefaultCountry();
        }

        async Task OrderAsync(int accID, int term)
        {
            PremiumFormMessage payuForm = null;

            // Marker looked for in the WebView's navigation URLs to spot the return from the
            // payment form.
            string endMsg = "order_ref=";
            if (await ServerRequest(false, async () => { payuForm = await UserManager.Instance.SendAccountPurchase(accID, term); }))
            {
                if (!String.IsNullOrEmpty(payuForm.HtmlCode))
                {
                    var source = new HtmlWebViewSource { Html = payuForm.HtmlCode };
                    var page = new ContentPage { Title = Vernacular.Catalog.GetString("Business account") };
                    var webView = new WebView { Source = source };
                    page.Content = webView;
                    // Every navigation in the web view passes through here. Example:
                    // ".../return?order_ref=42&a=1" gives getParams "order_ref=42&a=1", because
                    // Substring starts at the marker.
                    webView.Navigating += async (sender, e) =>
                    {
                        if (e.Url.Contains(endMsg))
                        {
                            string getParams = e.Url.Substring(e.Url.IndexOf(endMsg));

                            await ServerRequest(false, async () =>
                            {
                                var server_result = await UserManager.Instance.PayUConfirm(getParams);

                                string message = server_result.Message;
                                await navigation.PushAsync(new PremiumDonePage(message));
                            });
						}
                    };

                    // Pushed without awaiting, so OrderAsync finishes while the payment page is
                    // still opening.
                    navigation.PushAsync(page).Forget();
				}
			}
        }

        async Task<bool> SendAddressAsync()
		{
            bool ret = false;
            // An empty code is sent when no country is selected.
            Address.CountryCode = SelectedCountry != null ? SelectedCountry.Code : "";
            return await ServerRequest(false, async () => { ret = await UserManager.Instance.UpdateAddress(Address); });
		}
    }
}
