using System;
using Zen.Auth.Apple;
using System.Threading.Tasks;

namespace Dallelin {
    public interface IAppleSignInProvider {

        /// <summary>
        /// Callers can check support first, since availability depends on the platform.
        /// </summary>
        bool AppleSignInSupported();

        /// <summary>
        /// This should be called before starting. Check does nothing on Android.
        /// </summary>
        /// <param name="userid"></param>
        /// <returns>true if not revoked</returns>
        Task<bool> CheckAppleSigninValidity(string userid);
        /// <summary>
        /// Results arrive only through the three callbacks: new sign-in data, stored credential
        /// data, or an error message.
        /// </summary>
        void StartAppleSignin(Action<AppleSignInData> dataAction, 
            Action<AppleStoredCredentialData> pwdAction,
            Action<string> errorAction);
    }
}
