/*
 * Android Facebook login and link sharing behind IFacebookInterface, registered as a Xamarin.Forms
 * dependency. The constructor stores itself in the static Instance and registers a login callback
 * and a profile tracker on a static callback manager. StartLogin stores the caller's callbacks,
 * marks a pending login and starts the SDK login. The hosting activity must pass its activity
 * results to HandleActivityResult, so that the manager can dispatch success, cancel or error. On
 * success, the profile id and token reach the login callback either directly or later through the
 * profile tracker, and the callback is then cleared so it fires once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Xamarin.Facebook;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Xamarin.Facebook.Login;
using Xamarin.Forms;
using Activity = Android.App.Activity;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.FacebookService))]
namespace Dallelin.Droid
{
    /// <summary>
    /// Service for facebook which handles login and sharing
    /// </summary>
    public class FacebookService : IFacebookInterface
    {
        /// <summary>
        /// Recreated by each constructor call; HandleActivityResult forwards to whichever manager
        /// was created last.
        /// </summary>
        public static Xamarin.Facebook.ICallbackManager callbackManager;

        /// <summary>
        /// Refers to the most recently constructed service.
        /// </summary>
        public static FacebookService Instance;

        /// <summary>
        /// The read permissions requested at login.
        /// </summary>
        private static readonly string[] PERMISSIONS = new string[]
        {
            "public_profile",
            "email"
        };

        /// <summary>
        /// APP_LOGIN marks a login started by StartLogin; the cancel and error handlers act only
        /// while the action is not NONE.
        /// </summary>
        private enum PendingAction
        {
            NONE,
            APP_LOGIN
        }

        /// <summary>
        /// Cleared after the first delivery, so one StartLogin yields at most one success call.
        /// </summary>
        private Action<string, string> callbackForLogin ;
        private Action<string> callbackForFailed ;

        private PendingAction pendingAction = PendingAction.NONE;
        Xamarin.Facebook.ProfileTracker profileTracker;

        public FacebookService()
        {
            Instance = this;
            SetupFacebook();
        }


        /// <summary>
        /// The current foreground activity, which can be null; PerformPublish checks for that.
        /// </summary>
        public Activity ActivityToUse => Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
        public void StartLogin(Action<string, string> callback, Action<string> failCallback)
        {
            pendingAction = PendingAction.APP_LOGIN;
            callbackForLogin  = callback;
            callbackForFailed  = failCallback;
            // The result comes back through HandleActivityResult, then the callback manager, then
            // the handlers registered in SetupFacebook.
            LoginManager.Instance.LogInWithReadPermissions(ActivityToUse, PERMISSIONS);
        }

        public void Logout()
        {

            LoginManager.Instance.LogOut();
            // Resetting the pending action makes later cancel or error events be ignored.
            pendingAction = PendingAction.NONE;
        }

        /// <summary>
        /// Shares the URL through the Facebook share dialog, when that dialog can be shown for the
        /// current activity.
        /// </summary>
        public void Share(string message, string urlString)
        {
            PerformPublish(urlString);
        }

        /// <summary>
        /// Because it is async void, exceptions, including those after the await, are caught only
        /// by the catch below.
        /// </summary>
        async void HandleFbSuccess(Xamarin.Facebook.Login.LoginResult loginResult)
        {
            try
            {
                if (pendingAction == PendingAction.APP_LOGIN)
                {

                    if (callbackForLogin != null)
                    {
                        //sadly the lib sometimes does not return the correct values
                        if (Xamarin.Facebook.Profile.CurrentProfile == null || Xamarin.Facebook.AccessToken.CurrentAccessToken == null)
                        {
                            // Returns without clearing callbackForLogin, so the profile tracker
                            // can deliver the id and token once the fetched profile arrives.
                            Xamarin.Facebook.Profile.FetchProfileForCurrentAccessToken();
                            return;
                        }
                        if (Xamarin.Facebook.AccessToken.CurrentAccessToken.IsExpired)
                        {
                            // The refresh is not awaited; the fixed three-second delay gives it
                            // time before the token is read again below.
                            Xamarin.Facebook.AccessToken.RefreshCurrentAccessTokenAsync();
                            await Task.Delay(3000);
                        }
                        if (Xamarin.Facebook.Profile.CurrentProfile != null && Xamarin.Facebook.AccessToken.CurrentAccessToken != null)
                        {
                            callbackForLogin.Invoke(Xamarin.Facebook.Profile.CurrentProfile.Id, Xamarin.Facebook.AccessToken.CurrentAccessToken.Token);
                        }
                        else
                        {
                            callbackForFailed?.Invoke("Facebook: login error, please try again later.");
                        }
                        // Clearing here stops the profile tracker from invoking the callback a
                        // second time.
                        callbackForLogin = null;
                        
                    }
                }
            }
            catch (Exception e)
            {
                // The current profile and token, either of which may be null, are attached to the
                // crash report.
                var dict = new Dictionary<string, string>();
                dict.Add("Profile.CurrentProfile", Xamarin.Facebook.Profile.CurrentProfile?.ToString());
                dict.Add("AccessToken.CurrentAccessToken", Xamarin.Facebook.AccessToken.CurrentAccessToken?.ToString());

                CrashTracking.HandleCrashWithReport(e, dict);
            }

        }

        private void SetupFacebook()
        {

            callbackManager = CallbackManagerFactory.Create();

            var callback = new FacebookCallback<LoginResult>
            {
                HandleSuccess = HandleFbSuccess,
                HandleCancel = () =>
                {
                    // Cancel only logs a warning; it neither calls the failure callback nor resets
                    // pendingAction.
                    if (pendingAction != PendingAction.NONE)
                    {
                        Logger.Log<DefaultLogFilter>(LogLevel.Warning, "Android Facebook: login canceled");
                    }
                },
                HandleError = loginError =>
                {
                    if (pendingAction != PendingAction.NONE)
                    {
                        Logger.Log<DefaultLogFilter>(LogLevel.Error, "Android Facebook: login error: " + loginError?.Message);

                        // Resets the pending state first, then reports the SDK message or, when
                        // the error is null, the generic text.
                        pendingAction = PendingAction.NONE;

                        if (callbackForFailed != null)
                        {
                            if (loginError != null)
                            {
                                callbackForFailed.Invoke(loginError.Message);
                            }
                            else
                            {
                                callbackForFailed.Invoke("Facebook: login error, please try again later.");
                            }
                        }

                    }
                }
            };
            LoginManager.Instance.RegisterCallback(callbackManager, callback);

            // Completes logins left open by the early return in HandleFbSuccess, and reacts to any
            // later profile change while callbackForLogin is still set.
            profileTracker = new CustomProfileTracker
            {
                HandleCurrentProfileChanged = (oldProfile, currentProfile) =>
                {
                    if (currentProfile != null && callbackForLogin != null)
                    {
                        callbackForLogin.Invoke(currentProfile.Id, Xamarin.Facebook.AccessToken.CurrentAccessToken.Token);
                        callbackForLogin = null;
                    }
                }
            };

        }

        bool PerformPublish(string url)
        {
            if (ActivityToUse != null)
            {
                // JavaCast turns the builder returned by SetContentUrl back into a
                // ShareLinkContent.Builder, so Build yields ShareLinkContent.
                ShareLinkContent linkContent = new ShareLinkContent.Builder().SetContentUrl(Android.Net.Uri.Parse(url)).JavaCast<ShareLinkContent.Builder>().Build();
                Xamarin.Facebook.Share.Widget.ShareDialog shareDialog = new ShareDialog(ActivityToUse);
                // Automatic mode lets the SDK pick how to show the content; false is returned when
                // no mode can, or when there is no activity.
                if (shareDialog.CanShow(linkContent, ShareDialog.Mode.Automatic))
                {
                    shareDialog.Show(linkContent);
                    return true;
                }
            }
            return false;
        }

        internal void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Does nothing until SetupFacebook has created the manager.
            callbackManager?.OnActivityResult(requestCode, (int)resultCode, data);
        }
    }

    /// <summary>
    /// general callback handler for facebook login, accepts 3 callbacks as input
    /// </summary>
    internal class FacebookCallback<TResult> : Java.Lang.Object, IFacebookCallback where TResult : Java.Lang.Object
    {
        public Action HandleCancel { get; set; }
        public Action<FacebookException> HandleError { get; set; }
        public Action<TResult> HandleSuccess { get; set; }

        public void OnCancel()
        {
            HandleCancel?.Invoke();
        }

        public void OnError(FacebookException error)
        {
            HandleError?.Invoke(error);
        }

        /// <summary>
        /// Converts the Java result to TResult, here LoginResult, before passing it on.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            HandleSuccess?.Invoke(result.JavaCast<TResult>());
        }
    }

    /// <summary>
    /// required custom class to handle relogins (use the tracker)
    /// </summary>
    class CustomProfileTracker : Xamarin.Facebook.ProfileTracker
    {
        public delegate void CurrentProfileChangedDelegate(Xamarin.Facebook.Profile oldProfile, Xamarin.Facebook.Profile currentProfile);

        public CurrentProfileChangedDelegate HandleCurrentProfileChanged { get; set; }

        protected override void OnCurrentProfileChanged(Xamarin.Facebook.Profile oldProfile, Xamarin.Facebook.Profile currentProfile)
        {
            HandleCurrentProfileChanged?.Invoke(oldProfile, currentProfile);

        }
    }
}
