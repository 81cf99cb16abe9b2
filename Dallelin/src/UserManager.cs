using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Client for the server's user endpoints: profiles, registration and confirmation, push and
    /// tracking flags, privacy contracts, phone validation, invoice address, payments and account
    /// orders, reports, waiting list, distances, POIs and pictures. Calls with the session token
    /// of LocalUser, which is empty when nobody is logged in. Also places phone calls.
    /// </summary>
    public class UserManager
    {
        private static UserManager _Instance;

        public static UserManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new UserManager();
                }
                return _Instance;
            }
        }

        readonly IPhoneDialer dialer;

        private UserManager()
        {
            dialer = DependencyService.Get<IPhoneDialer>();
        }

        static string Token
        {
            get { return LocalUserManager.Instance.LocalUser?.LocalUserToken ?? ""; }
        }

        static async Task<T> GetAsync<T>(string path)
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, T>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, Token, "", path));
        }

        static async Task<T> SendAsync<TError, T>(ServerCommunicator.ServerRequestType type, object body, string path) where TError : IServerError
        {
            return ServerCommunicator.DeserializeServerResponse<TError, T>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(type, Token, JsonConvert.SerializeObject(body), path));
        }

        static async Task<ServerMessage> SendAsync(ServerCommunicator.ServerRequestType type, object body, string path)
        {
            return ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(type, Token, JsonConvert.SerializeObject(body), path));
        }

        #region Users

        /// <summary>
        /// The logged-in user, identified by the token; this is also how a login is checked.
        /// </summary>
        public Task<User> GetLocalUser()
        {
            return GetAsync<User>("/user/");
        }

        public Task<User> GetUserFromName(string userName)
        {
            return GetAsync<User>("/user/" + userName);
        }

        public Task<User> GetUserFromID(int userId)
        {
            return GetAsync<User>("/userbyid/" + userId);
        }

        /// <summary>
        /// Includes the phone number when the caller has a reservation on the offer.
        /// </summary>
        public Task<User> GetUserOfferDependent(string userName, int carOfferId)
        {
            return GetAsync<User>("/user/" + userName + "/" + carOfferId);
        }

        public Task<User> GetUserOfferDependentPhone(int userId, int carOfferId)
        {
            return GetAsync<User>("/userphone/" + userId + "/" + carOfferId);
        }

        /// <summary>
        /// The URL of the user's picture.
        /// </summary>
        public Task<string> GetUserPicture(string userName)
        {
            return GetAsync<string>("/userpicture/" + userName);
        }

        /// <summary>
        /// The logged-in user's own notes about another user.
        /// </summary>
        public Task<string> GetUserNotes(string userName)
        {
            return GetAsync<string>("/usernote/" + userName);
        }

        public async Task<bool> SendImage(string userOrVehicleId, bool isVehicle, Stream imageStream)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                await ServerCommunicator.Instance.UploadAsync(Token, imageStream, "image/jpeg", "/image/" + (isVehicle ? "vehicle" : "user") + "/" + userOrVehicleId));
            return true;
        }

        public async Task ReportUser(string email, int userId, int messageThreadId, int carOfferId, bool banUser, string description, string reason)
        {
            var message = new ReportUserSendMessage
            {
                MyUserEmail = email,
                UserId = userId,
                CarOfferId = carOfferId.ToString(),
                // The report comes from a message thread when there is one, else from the profile.
                ReportScreen = messageThreadId > 0 ? "message/" + messageThreadId : "profile",
                BanUser = banUser,
                Description = description,
                Reason = reason
            };
            await SendAsync(ServerCommunicator.ServerRequestType.PostRequest, message, "/report/");
        }

        #endregion

        #region Registration

        /// <summary>
        /// Returns the new user's id; 0 means the account still needs its e-mail confirmation.
        /// </summary>
        public async Task<int> RegisterUserNormal(RegistrationMessage message)
        {
            var response = await SendAsync<ServerErrorResponseType2, RegistrationServerResponse>(ServerCommunicator.ServerRequestType.PostRequest, message, "/user/");
            return response.UserID;
        }

        public Task<AppleRegistrationServerResponse> ValidateAppleUser(AppleRegistrationMessage message)
        {
            return SendAsync<ServerErrorResponseType2, AppleRegistrationServerResponse>(ServerCommunicator.ServerRequestType.PostRequest, message, "/appleuser/");
        }

        public async Task ConfirmUser(UserConfirmationMessage message)
        {
            await SendAsync(ServerCommunicator.ServerRequestType.PostRequest, message, "/userconfirmation/");
        }

        public Task<UserConfirmationServerResponse> ConfirmMailChange(MailConfirmationMessage message)
        {
            return SendAsync<ServerErrorResponseType1, UserConfirmationServerResponse>(ServerCommunicator.ServerRequestType.PostRequest, message, "/mailchange/");
        }

        public async Task GetValidationCode(string countryCode, string number)
        {
            var message = new PhoneValidationRequestMessageWrapper
            {
                Data = new PhoneValidationRequestMessage { NumberCountryCode = countryCode, Number = number }
            };
            await SendAsync(ServerCommunicator.ServerRequestType.PostRequest, message, "/phonevalidation/");
        }

        public async Task PostPhoneValidationCode(string code)
        {
            await SendAsync(ServerCommunicator.ServerRequestType.PutRequest, new PhoneValidationTokenMessage { Token = code }, "/phonevalidation/");
        }

        #endregion

        #region Flags and settings

        public Task<ActualDataFlags> GetActualData()
        {
            return GetAsync<ActualDataFlags>("/actualdata/");
        }

        public Task<bool> GetAutoTrackFlag()
        {
            return GetAsync<bool>("/autotrack/");
        }

        public async Task SaveAutoTrackFlag(bool enabled)
        {
            await SendAsync(ServerCommunicator.ServerRequestType.PutRequest, enabled, "/autotrack/");
        }

        public Task<PushNotificationFlags> GetPushNotification(string deviceId)
        {
            return GetAsync<PushNotificationFlags>("/pushnotification/" + deviceId);
        }

        public async Task<string> UpdatePushNotification(string deviceId, PushNotificationFlags flags)
        {
            var response = await SendAsync(ServerCommunicator.ServerRequestType.PutRequest, new PushNotificationMessage { Flags = flags }, "/pushnotification/" + deviceId);
            return response.Response;
        }

        /// <summary>
        /// The contracts of this kind the user still has to answer; empty when there are none.
        /// </summary>
        public Task<GDPRPrivacyList> GetGDPR(AcceptContractType type)
        {
            return GetAsync<GDPRPrivacyList>("/contract/" + type);
        }

        public Task<bool> SendGDPRResponse(List<ContractModel> contracts)
        {
            return SendAsync<ServerErrorResponseType1, bool>(ServerCommunicator.ServerRequestType.PostRequest, new GDPRReplyMessage(contracts), "/contract/");
        }

        public Task<AutoCompletePoiList> GetCompanyPois()
        {
            return GetAsync<AutoCompletePoiList>("/autocompletepois/");
        }

        /// <summary>
        /// Road distance in km and duration in seconds between two cities; a country may be null.
        /// </summary>
        public Task<DistanceMatrixTwoPointResponse> GetDistance(string originCountry, string originCity, string arrivalCountry, string arrivalCity)
        {
            var request = new DallelinTwoPointDistanceRequest { From = originCity, FromCountry = originCountry, To = arrivalCity, ToCountry = arrivalCountry };
            return GetAsync<DistanceMatrixTwoPointResponse>("/distance/?parameters=" + JsonConvert.SerializeObject(request));
        }

        #endregion

        #region Rides

        /// <summary>
        /// Puts the user on the waiting list of a full offer.
        /// </summary>
        public Task<bool> AddWaitingList(int carOfferId, int count)
        {
            return SendAsync<ServerErrorResponseType1, bool>(ServerCommunicator.ServerRequestType.PostRequest, new { count }, "/waitinglist/" + carOfferId);
        }

        /// <summary>
        /// Asks the driver of the offer group to share the position.
        /// </summary>
        public async Task GetPosition(int groupId, string deviceId)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, Token, "",
                    "/position/" + groupId + "?device=" + Uri.EscapeDataString(deviceId ?? "")));
        }

        #endregion

        #region Invoice address, payment and account orders

        /// <summary>
        /// null when the user has no saved address.
        /// </summary>
        public Task<UserAddress> GetAddress()
        {
            return GetAsync<UserAddress>("/invoiceaddress/");
        }

        public Task<bool> UpdateAddress(UserAddress address)
        {
            return SendAsync<ServerErrorResponseType1, bool>(ServerCommunicator.ServerRequestType.PutRequest, address, "/invoiceaddress/");
        }

        /// <summary>
        /// Pays the reservation by card: with saved cards the card selection page opens (it calls
        /// onSuccess itself), else a new card is paid at once. A refusal comes back as a failed
        /// result with the server's text. A driver asking for invoice data gets an address first:
        /// without a valid one the invoice page opens, saves it and then pays.
        /// </summary>
        public async Task<PaymentResult> SelectOrDoPayment(int carOfferId, INavigation navigation, User driver, UserAddress address, Action onSuccess)
        {
            try
            {
                if (driver != null && driver.Option.HasFlag(UserOption.REQUIRES_INVOICE_DATA) && (address == null || !address.IsValid()))
                {
                    await navigation.PushAsync(new InvoiceDataPage(address, async adr =>
                    {
                        await navigation.PopAsync();
                        var result = await SelectOrDoPayment(carOfferId, navigation, driver, adr, onSuccess);
                        if (!result.Success && !string.IsNullOrEmpty(result.ResultString))
                            await GUIHelperTools.DisplayAlert(navigation.NavigationStack.Last(), result.ResultString);
                    }));
                    return new PaymentResult(true);
                }

                if (address != null && driver != null && driver.Option.HasFlag(UserOption.REQUIRES_INVOICE_DATA))
                {
                    await UpdateAddress(address);
                }

                var cards = (await GetAsync<List<CreditCard>>("/creditcard/") ?? new List<CreditCard>())
                    .Where(c => c.Status == CreditCard.StatusCardActive).ToList();
                if (cards.Count > 0)
                {
                    await navigation.PushAsync(new CardSelectPage(carOfferId, cards, onSuccess));
                    return new PaymentResult(true);
                }

                var result = await DoPayment(carOfferId, navigation, "");
                if (result.Success)
                {
                    onSuccess?.Invoke();
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
                return new PaymentResult(false, GUIHelperTools.GetServerErrorString(ex));
            }
        }

        /// <summary>
        /// cardId "" pays with a new card. When the server answers with a payment form, it is shown
        /// in a web page.
        /// </summary>
        public async Task<PaymentResult> DoPayment(int carOfferId, INavigation navigation, string cardId)
        {
            try
            {
                var reply = await SendAsync<ServerErrorResponseType1, PaymentResultMessage>(ServerCommunicator.ServerRequestType.PostRequest,
                    new PayMessage { CarOfferId = carOfferId, CreditCardId = cardId }, "/payment/");

                if (reply.Result == PaymentResultMessage.Result_html)
                {
                    await GUIHelperTools.DisplayWebInNewPage(navigation, Catalog.GetString("Payment"), new HtmlWebViewSource { Html = reply.Data });
                    return new PaymentResult(false);
                }
                return new PaymentResult(reply.Result == PaymentResultMessage.Result_success, reply.Data ?? "");
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
                return new PaymentResult(false, GUIHelperTools.GetServerErrorString(ex));
            }
        }

        public Task<AccountFeatureListMessage> GetAccountFeatureList()
        {
            return GetAsync<AccountFeatureListMessage>("/accounttype/");
        }

        /// <summary>
        /// Orders an account type (100 or 200) for term; the reply holds the payment form.
        /// </summary>
        public Task<PremiumFormMessage> SendAccountPurchase(int accountTypeId, int term)
        {
            return SendAsync<ServerErrorResponseType1, PremiumFormMessage>(ServerCommunicator.ServerRequestType.PostRequest,
                new AccountOrderMessage { ID = accountTypeId, Term = term }, "/accountorder/");
        }

        /// <summary>
        /// getParams is the query string of the payment page's final URL ("order_ref=...").
        /// </summary>
        public Task<PayUConfirmMessage> PayUConfirm(string getParams)
        {
            return GetAsync<PayUConfirmMessage>("/payuconfirm/?" + getParams);
        }

        #endregion

        #region Phone calls

        public bool CallSupported
        {
            get { return dialer != null && dialer.SupportsPhoneCall(); }
        }

        /// <summary>
        /// Opens the dialer with the user's phone number; false when there is none or no dialer.
        /// The dialer only shows the number, so the user always confirms the call there and name
        /// and confirm need no handling of their own.
        /// </summary>
        public Task<bool> CallUser(User user, string name = null, bool confirm = false)
        {
            return CallPhoneNumber(user?.Phone, name);
        }

        public Task<bool> CallPhoneNumber(string phoneNumber, string name)
        {
            if (string.IsNullOrEmpty(phoneNumber) || !CallSupported)
            {
                return Task.FromResult(false);
            }
            return Task.FromResult(dialer.ShowDialer(phoneNumber));
        }

        #endregion
    }
}
