/*
 * Holds the signed-in user in a lazily created singleton: stored credentials in LocalUser and the
 * last server copy in CachedServerUser. Each login path builds a Base64 user:secret token into
 * LocalUser, then UpdateUserIdentity fetches the server user, fills in the ID, caches the user and
 * applies its company style. LoggedIn changes are broadcast through WRMessagingCenter; after a
 * login the user is persisted through the storage provider and a POI cache refresh is started
 * without waiting. LogoutUser clears storage, tokens, cache and branding.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Common;
using Xamarin.Essentials;
using Xamarin.Forms;
using Zen.Auth.Apple;

namespace Dallelin
{
    public class LocalUserManager
    {
        #region publicMembers
        public static string LoggedInChangedEvent = "LoggedInChanged";
        public static string EmailChangedEvent = "EmailChanged";

        private static LocalUserManager _Instance = null;
        public static LocalUserManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new LocalUserManager();
                }

                return _Instance;
            }
        }

        public LocalUser LocalUser;
        public User CachedServerUser;
        private bool _LoggedIn = false;
        public bool AutoTrackFlag { get; set; }
        /// <summary>
        /// The setter broadcasts LoggedInChangedEvent only on an actual change, so assigning the
        /// current value again stays silent.
        /// </summary>
        public bool LoggedIn
        {
            get { return _LoggedIn; }
            private set
            {
                if (_LoggedIn != value)
                {
                    _LoggedIn = value;
                    WRMessagingCenter.Send(this, LoggedInChangedEvent);
                }
            }
        }
        #endregion

        private ILocalUserStorageProvider _localUserStorage;
        readonly ICryptographyService _CryptographyService;

        private LocalUserManager()
        {
            _CryptographyService = DependencyService.Get<ICryptographyService>();
            _localUserStorage = DependencyService.Get<ILocalUserStorageProvider>();
        }

        /// <summary>
        /// Restores a session from storage. A stored ID of -1 marks a logged-out record, and an
        /// Apple-linked user must pass the platform validity check. LoggedIn is set true before the
        /// forced server fetch so that GetUserServerData can keep it on network errors or lower it
        /// on other failures, which then leads to a full logout.
        /// </summary>
        public async Task<bool> LoginStoredUser(ErrorHandler handler)
        {
            if (_localUserStorage!=null)
                LocalUser = _localUserStorage.GetStoredUser();

            if (LocalUser != null)
            {
                if (LocalUser.LocalUserID == -1) { LogoutUser(); return false; }

                if (!string.IsNullOrEmpty(LocalUser.AppleSignInId))
                {
                    if (!await DependencyService.Get<IAppleSignInProvider>().CheckAppleSigninValidity(LocalUser.AppleSignInId))
                    {
                        LogoutUser();
                        return false;
                    }
                }

                LoggedIn = true;

                await GetUserServerData(handler, true);

                if (!LoggedIn)
                {
                    LogoutUser();
                }
            }
            else
            {
                // With no stored user a blank LocalUser is created so the later login methods can
                // write its fields directly.
                LoggedIn = false;
                LocalUser = new LocalUser();
            }

            return LoggedIn;
        }

        /// <summary>
        /// Sets or clears only the AUTO_POSITION bit in the cached option flags, leaving other bits
        /// as they were; without a cached server user nothing changes.
        /// </summary>
        public void UpdateUserFlag(bool autoTracking)
        {
            if(CachedServerUser != null)
            {
                if (autoTracking)
                {
                    CachedServerUser.Option |= UserOption.AUTO_POSITION;
                }
                else
                {
                    CachedServerUser.Option &= ~UserOption.AUTO_POSITION;
                }
            }
        }

        /// <summary>
        /// Returns the cached user unless forceUpdate is set; otherwise it refetches only when
        /// LocalUserID is positive and returns null for IDs of 0 or below.
        /// </summary>
        public async Task<User> GetUserServerData(ErrorHandler handler = null, bool forceUpdate = false)
        {
            if (CachedServerUser != null && !forceUpdate)
            {
                return CachedServerUser;
            }
            else if (LocalUser.LocalUserID > 0)
            {
                Exception error = null;
                try
                {
                    await UpdateUserIdentity();
                    LoggedIn = true;
                    return CachedServerUser;
                }
                catch (Exception exc)
                {
                    Logger.LogException<DefaultLogFilter>(exc, "GetUserServerData");
                    error = exc;
                }

                if (error != null)
                {
                    // A network error leaves LoggedIn true while any other failure makes it false;
                    // the handler, if given, receives the server error text.
                    LoggedIn = GUIHelperTools.IsNetError(error);
                    if (handler != null)
                        await handler(GUIHelperTools.GetServerErrorString(error));
                }

            }

            return null;
        }

        /// <summary>
        /// On a non-null server response EmailChangedEvent is broadcast so listeners can reload the
        /// address; exceptions from the server call propagate to the caller.
        /// </summary>
        public async Task<UserConfirmationServerResponse> ConfirmUserMailAdress(MailConfirmationMessage confirmationMessage)
        {
            var serverResponse = await UserManager.Instance.ConfirmMailChange(confirmationMessage);
            if (serverResponse != null)
            {
                WRMessagingCenter.Send(this, EmailChangedEvent);
                return serverResponse;
            }
            return null;
        }

        /// <summary>
        /// Stores the token, name and ID for a user awaiting confirmation without contacting the
        /// server or changing LoggedIn.
        /// </summary>
        public void SaveUserForConfirmation(string username, string password, int userID)
        {
            LocalUser.LocalUserToken = GetAuthenticationCodeForUser(username, password);
            LocalUser.LocalUserName = username;
            LocalUser.LocalUserID = userID;
            _localUserStorage.StoreUser(LocalUser);
        }

        /// <summary>
        /// Returns false with a localized message when the two password entries differ, otherwise
        /// true with an empty error string.
        /// </summary>
        public bool CheckUser(string username, string password, string password2, string firstname, string lastname, string email, UserGender gender, out string error)
        {
            if (password != password2)
            {
                error = Vernacular.Catalog.GetString("Passwords do not match!");
                return false;
            }

            error = "";

            return true;
        }

        /// <summary>
        /// The message carries the hash from GetCodedPassword rather than the plain password, and
        /// the returned int comes straight from the server registration call.
        /// </summary>
        public async Task<int> RegisterUser(string username, string password, string firstname, string lastname, string email, UserGender gender)
        {
            RegistrationMessage msg = new RegistrationMessage
            {
                LoginName = username,
                SurName = firstname,
                LastName = lastname,
                EMail = email,
                Gender = gender,
                CodedPassword = GetCodedPassword(password)
            };

            return await UserManager.Instance.RegisterUserNormal(msg);
        }

        /// <summary>
        /// The token is Base64 of username:hash, e.g. user a whose password hashes to h gives
        /// Base64 of "a:h". LoggedIn follows the resulting ID being 0 or more; an exception in
        /// UpdateUserIdentity propagates before anything is stored.
        /// </summary>
        public async Task<int> LoginUser(string user, string pwd)
        {			
			LocalUser.LocalUserToken = GetAuthenticationCodeForUser(user, pwd);
			LocalUser.LocalUserName = user;

			int retVal = await UpdateUserIdentity();
			LoggedIn = LocalUser.LocalUserID >= 0;
            if(_localUserStorage != null)
                _localUserStorage.StoreUser(LocalUser);
            LocalSettingsManager.Instance.UpdatePoiCache().Forget();
			return retVal;
        }

        public async Task<int> LoginFBUser(string user, string pwd)
        {            
            // Unlike LoginUser, the secret is encoded exactly as given, without hashing.
            LocalUser.LocalUserToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", user, pwd)));
            LocalUser.LocalUserName = user;

            int retVal = await UpdateUserIdentity();
            LoggedIn = LocalUser.LocalUserID >= 0;
            if (_localUserStorage != null)
                _localUserStorage.StoreUser(LocalUser);
            LocalSettingsManager.Instance.UpdatePoiCache().Forget();
            return retVal;
        }

        public async Task<int> LoginAppleUser(AppleSignInData data)
        {
            AppleRegistrationMessage msg = new AppleRegistrationMessage
            {
                AppleId = data.UserIdentifier,
                JwtToken = data.IdentityToken,
                EMail = data.Email,
                LastName = data.FamilyName,
                SurName = data.GivenName
            };
            // The server's user ID and hash become the token pair, and the Apple identifier is
            // kept so LoginStoredUser can recheck it on the next start.
            var response = await UserManager.Instance.ValidateAppleUser(msg);

            LocalUser.LocalUserToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", response.UserID, response.AppleHash)));
            LocalUser.LocalUserName = response.UserLogin;
            LocalUser.AppleSignInId = data.UserIdentifier;

            int retVal = await UpdateUserIdentity();
            LoggedIn = LocalUser.LocalUserID >= 0;
            if (_localUserStorage != null)
                _localUserStorage.StoreUser(LocalUser);
            LocalSettingsManager.Instance.UpdatePoiCache().Forget();
            return retVal;
        }

        /// <summary>
        /// An existing LocalUser object is kept but loses its token and external IDs and gets ID
        /// -1, the logged-out marker that LoginStoredUser checks; the GDPR check date and brand
        /// styling are reset too.
        /// </summary>
        public void LogoutUser()
        {
            DependencyService.Get<IFacebookInterface>().Logout();
            _localUserStorage.RemoveUser();
            if (LocalUser != null)
            {
                LocalUser.LocalUserToken = "";
                LocalUser.LocalUserID = -1;
                LocalUser.AppleSignInId = null;
                LocalUser.FacebookID = null;
                LocalUser.FacebookToken = null;
            }
            else
                LocalUser = new LocalUser();

            GDPRPrivacyHelper.DeleteLastCheckedDate();
            CachedServerUser = null;
			LoggedIn = false;
            StyleguideBrand.Instance.SetValues(null);
            LocalSettingsManager.Instance.UpdatePoiCache().Forget();
		}               

		/// <summary>
		/// Fetches the server user for the credentials currently in LocalUser, copies its ID, login
		/// name and web login UID back, caches it and applies its company style.
		/// </summary>
		private async Task<int> UpdateUserIdentity()
		{
			User u = await UserManager.Instance.GetLocalUser();
			LocalUser.LocalUserID = u.ID;
			LocalUser.LocalUserName = u.LoginName;
            LocalUser.UserWebLoginUID = u.MapLoginUID;
			CachedServerUser = u;
            StyleguideBrand.Instance.SetValues(CachedServerUser.CompanyStyle);

			return LocalUser.LocalUserID;
        }

        /// <summary>
        /// Example: user bob with a password hashing to x gives the Base64 of the UTF-8 bytes of
        /// "bob:x".
        /// </summary>
        public string GetAuthenticationCodeForUser(string username, string password)
        {
			string code = string.Format("{0}:{1}", username, GetCodedPassword(password));
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(code));
        }

        /// <summary>
        /// Registration and password login both hash through this method, so their server-side
        /// values stay consistent.
        /// </summary>
        public string GetCodedPassword(string password)
        {
            return _CryptographyService.CreateMD5HashSum(password);
        }
	}
}
